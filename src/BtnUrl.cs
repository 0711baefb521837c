/*
 * Button handlers that open external pages chosen by the build's company name, read from
 * Application.companyName with all spaces removed. OpenPolicy opens a privacy-policy address taken
 * from GBNHZinit.GetUrlPolicy(). Only when that value has fewer than 10 characters does it switch
 * to a fixed address per company name. OpenGameURL opens either this app's own store page or a
 * publisher listing, depending on the isMoreGames flag set on the component. Neither method keeps
 * state between calls, so they can be called in any order and any number of times.
 */
using UnityEngine;

public class BtnUrl : MonoBehaviour
{
    /// <summary>
    /// Chooses OpenGameURL's branch: false opens this app's own store page, true opens a publisher
    /// listing that depends on the company name.
    /// </summary>
    public bool isMoreGames;
    /// <summary>
    /// Makes exactly one OpenURL call per invocation, whichever path is taken, because the fallback
    /// switch only reassigns PolicyURL and never opens anything itself.
    /// </summary>
    public void OpenPolicy()
    {
        // The address from GBNHZinit.GetUrlPolicy() comes first; the length check below decides
        // whether it is kept or may be replaced.
        var PolicyURL = GBNHZinit.GetUrlPolicy();

        // A value with 10 or more characters is opened as returned. Anything shorter, for example
        // a 4-character value, counts as unset and is replaced only if the company name matches a
        // case below.
        if (PolicyURL.Length < 10)
        {
            // Removing spaces lets a name entered as two words match a case written as one word,
            // e.g. "Ab Cd" becomes "AbCd". The comparison is still exact and case-sensitive.
            string company_name = Application.companyName.Replace(" ", string.Empty);
            // Each case maps one stripped name to a fixed policy address. A name with no case
            // leaves PolicyURL as GetUrlPolicy returned it, so the short value is what gets
            // opened.
            switch (company_name)
            {
                case "DorsaTix":
                    // The addresses in this switch are opened exactly as written, some with the
                    // http scheme and some with https.
                    PolicyURL = "https://studio01.example/dorsatix/single-post/2017/02/16/DORSATIX-PRIVACY-POLICY";
                    break;
                case "TalneDex":
                    PolicyURL = "http://studio02.example/talnedex/single-post/2017/02/16/TALNEDEX-PRIVACY-POLICY";
                    break;
                case "LANRIDOR":
                    PolicyURL = "http://studio03.example/lorrinor/single-post/2017/02/16/LORRINOR-PRIVACY-POLICY";
                    break;
                case "DalbeVex":
                    PolicyURL = "http://studio04.example/dalbevex/single-post/2017/02/16/DALBEVEX-PRIVACY-POLICY";
                    break;
                case "TalneLor":
                    PolicyURL = "http://studio05.example/talnelor/single-post/2017/02/16/TALNELOR-PRIVACY-POLICY";
                    break;
                case "FensaZo":
                    PolicyURL = "http://studio06.example/fensazo/single-post/2017/02/16/FENSAZO-PRIVACY-POLICY";
                    break;
                case "ValdaBexPlay":
                    PolicyURL = "https://studio07.example/valdabexplay/single-post/2017/02/16/VALDABEX-PLAY-PRIVACY-POLICY";
                    break;
                case "ZendeVex":
                    PolicyURL = "https://studio08.example/zendevex/single-post/2017/02/16/ZENDEVEX-PRIVACY-POLICY";
                    break;
                case "NorroTec":
                    PolicyURL = "https://studio09.example/norrotec/single-post/2017/02/16/NORROTEC-PRIVACY-POLICY";
                    break;
                case "FenviVo":
                    PolicyURL = "https://studio10.example/fenvivo/single-post/2017/02/16/FENVIVO-PRIVACY-POLICY";
                    break;
                case "ValdaTix":
                    PolicyURL = "https://studio11.example/valdatix/single-post/2017/02/16/VALDATIX-PRIVACY-POLICY";
                    break;
                case "GalnoNor":
                    PolicyURL = "https://studio12.example/galnonor/single-post/2017/02/16/GALNONOR-PRIVACY-POLICY";
                    break;
                case "TorsaVia":
                    PolicyURL = "https://studio13.example/torsavia/single-post/2017/02/16/TORSAVIA-PRIVACY-POLICY";
                    break;
                case "BranoTor":
                    PolicyURL = "https://studio14.example/branotor/single-post/2017/02/16/WORLD-OF-CUBES-PRIVACY-POLICY";
                    break;
                case "MelleTo":
                    PolicyURL = "https://studio15.example/melleto/single-post/2017/02/16/MELLETO-PRIVACY-POLICY";
                    break;
                case "IxsaRo":
                    PolicyURL = "https://studio16.example/ixsaro/single-post/2017/02/16/IXSARO-PRIVACY-POLICY";
                    break;
                case "IxnoDors":
                    PolicyURL = "https://studio17.example/ixnodor/single-post/2017/02/16/VIRTUAL-3D-WORLD-PRIVACY-POLICY";
                    break;
                case "CalroLor":
                    PolicyURL = "https://studio18.example/calrolor/single-post/2017/02/16/CALROLOR-PRIVACY-POLICY";
                    break;
                case "TorroVik":
                    PolicyURL = "https://studio19.example/torrovik/single-post/2017/02/16/TORROVIK-PRIVACY-POLICY";
                    break;
                case "CalmeVex":
                    PolicyURL = "https://studio20.example/calmevex/single-post/2017/02/16/VR-HERO-PRIVACY-POLICY";
                    break;
                case "EvveNor":
                    PolicyURL = "https://studio21.example/evvenor/single-post/2017/02/16/EVVENOR-PRIVACY-POLICY";
                    break;
                case "QuasaTo":
                    PolicyURL = "https://studio22.example/fennovia/single-post/2017/02/16/MOBILE-VR-STUDIO-PRIVACY-POLICY";
                    break;
                case "MelveVan":
                    PolicyURL = "https://studio23.example/melvevan/single-post/2017/02/16/MELVEVAN-PRIVACY-POLICY";
                    break;
                case "LannoVex":
                    PolicyURL = "https://studio24.example/lannovex/single-post/2017/02/16/LANNOVEX-PRIVACY-POLICY";
                    break;
                case "BranoNex":
                    PolicyURL = "https://studio25.example/branonex/single-post/2017/02/16/BRANONEX-PRIVACY-POLICY";
                    break;
                case "DraleVan":
                    PolicyURL = "https://studio26.example/dralevan/single-post/2017/02/16/DRALEVAN-PRIVACY-POLICY";
                    break;
            }
        }

        // Shared by both paths. Application.OpenURL passes the string to the platform to open, and
        // this method gets no result or error back.
        Application.OpenURL(PolicyURL);
    }
    /// <summary>
    /// Opens at most one page per call. The isMoreGames flag picks the branch, then the stripped
    /// company name picks the address within it.
    /// </summary>
    public void OpenGameURL()
    {
        // Own-listing branch: the app's bundleIdentifier is appended to the store link, so the
        // page shown is this build's own entry.
        if (!isMoreGames)
        {

            if (Application.companyName.Replace(" ", string.Empty) != "ValnoNix")
                Application.OpenURL("market://details?id=" + Application.bundleIdentifier);
            else
                Application.OpenURL("http://www.amazon.com/gp/mas/dl/android?p=" + Application.bundleIdentifier);
        }
        else
        {
            // Publisher-listing branch. The checks are separate ifs, not else-ifs, but each
            // compares against a different literal, so at most one page opens. A name that matches
            // none opens nothing.
            if (Application.companyName.Replace(" ", string.Empty) == "ValnoNix")
            {
                // This name gets an Amazon app search filtered by a brand field rather than a
                // Google Play developer page.
                Application.OpenURL("http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Amazing%203D%20Games&node=2350149011");
            }

            // Each remaining block recomputes the stripped company name and, on a match, opens a
            // Google Play developer page. The developer id in the query string is not always the
            // matched company name.
            if (Application.companyName.Replace(" ", string.Empty) == "FensaZo")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=FensaZo");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "TalneDex")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=TalneDex");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "DalbeVex")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Trigger%20Team");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "LANRIDOR")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=LANRIDOR,+Llc");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "DorsaTix")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=DorsaTix");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "TalneLor")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=TalneLor");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "ZendeVex")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=ZendeVex");
            }
            // Two spellings of the name, with and without the trailing word, lead to the same
            // developer page.
            if ((Application.companyName.Replace(" ", string.Empty) == "ValdaBexPlay") || (Application.companyName.Replace(" ", string.Empty) == "ValdaBex"))
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=ValdaBexPlay");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "NorroTec")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=NorroTec");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "ValdaTix")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Cartoon+World+Games");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "FenviVo")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Big%20Mad%20Games");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "GalnoNor")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Pixel%20Island");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "TorsaVia")
            {
                // Uses the dev?id= form with a numeric id rather than the developer?id= form that
                // takes a name.
                Application.OpenURL("https://play.google.com/store/apps/dev?id=7778566107506675825");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "BranoTor")
            {
                // Same numeric dev?id= form as the block above.
                Application.OpenURL("https://play.google.com/store/apps/dev?id=8085854284522946035");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "IxdaLix")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Fair+Casino+Games");
            }


            if (Application.companyName.Replace(" ", string.Empty) == "IxsaRo")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Wild%20Animals%20Life");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "CalroLor")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Go%20Reality");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "MelleTo")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Life%20Sim%20Games");
            }
            if (Application.companyName.Replace(" ", string.Empty) == "TorroVik")
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=TorroVik");
            }
        }

    }
}
