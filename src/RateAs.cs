/*
 * Star-rating panel. RateAsButton lights the first n of five stars, then opens a feedback mail
 * draft for ratings below 4 or this app's store page for 4 and 5. OnDisable sets all five stars
 * back to off, so the panel reopens blank. The mail recipient comes from GetEmail, which maps the
 * company name to a fixed address.
 */
using UnityEngine;

public class RateAs : MonoBehaviour
{
    public GameObject[] starsOn;
    public GameObject[] starsOff;

    private string email = "contact03@mail.example";

    /// <summary>
    /// Indexes 0 to 4, so starsOn and starsOff each need at least five entries.
    /// </summary>
    void OnDisable()
    {
        for (int i = 0; i < 5; i++)
        {
            starsOn[i].SetActive(false);
            starsOff[i].SetActive(true);
        }
    }


    void Awake()
    {
        email = GetEmail();
    }
    /// <summary>
    /// Lowercases companyName and trims only its ends, so inner spaces stay and a two-word name
    /// matches no case. Unmatched names return an empty string.
    /// </summary>
    string GetEmail()
    {
        string email = Application.companyName.ToLower().Trim();

        switch(email)
        {
            case "dorsatix": email = "contact01@mail.example"; break;
            case "talnedex": email = "contact02@mail.example"; break;
            case "talnelor": email = "contact05@mail.example"; break;
            case "dalbevex": email = "contact04@mail.example"; break;
            case "fensazo": email = "contact06@mail.example"; break;
            case "zendevex": email = "contact08@mail.example"; break;
            case "valdabexplay": email = "contact07@mail.example"; break;
            case "lanridor": email = "contact03@mail.example"; break;
            case "norrotec": email = "contact09@mail.example"; break;
            case "fenvivo": email = "contact10@mail.example"; break;
            case "valdatix": email = "contact11@mail.example"; break;
            case "galnonor": email = "contact12@mail.example"; break;
            case "torsavia": email = "contact13@mail.example"; break;
            case "branotor": email = "contact14@mail.example"; break;
            case "ixsaro": email = "contact16@mail.example"; break;
            case "melleto": email = "contact15@mail.example"; break;
            case "calrolor": email = "contact18@mail.example"; break;
            default: email = string.Empty; break;
        }

        return email;
    }

    /// <summary>
    /// n is the star count. For example, n = 3 turns stars 0 to 2 on and stars 3 and 4 off. With
    /// five-entry arrays only n from 0 to 5 keeps the indexes in range, and a negative n makes the
    /// second loop start below zero.
    /// </summary>
    public void RateAsButton(int n)
    {

        for (int i = 0; i < n; i++)
        {
            starsOn[i].SetActive(true);
            starsOff[i].SetActive(false);
        }
        for (int i = n; i < 5; i++)
        {
            starsOn[i].SetActive(false);
            starsOff[i].SetActive(true);
        }

        // One company name skips the rating split and always opens an Amazon Android store web
        // link for this bundle id.
        if (Application.companyName.Replace(" ", string.Empty) != "ValnoNix")
        {

            if (n < 4)
            {
                // For an unmatched company GetEmail returns an empty string, so the mail draft
                // opens with no recipient.
                Application.OpenURL("mailto:" + GetEmail() + "?subject=" + Application.productName + "&body=I rate this game at " + n);
            }
            else
            {
                Application.OpenURL("market://details?id=" + Application.bundleIdentifier);
            }
        }
        else {
            Application.OpenURL("http://www.amazon.com/gp/mas/dl/android?p=" + Application.bundleIdentifier);
        }
    }
}
