/*
 * Picks user-visible strings for a console tab by the three-letter ISO 639 language code of the
 * calling thread's CurrentCulture. Each static method reads that code anew and switches on it, so
 * the result follows whatever culture the thread holds at call time, and a code with no case falls
 * to the default branch. German and French match both ISO 639-2 terminology and bibliographic
 * codes plus older language variants. No state is kept, so the methods need no instance and may be
 * called in any order.
 */
using System.Threading;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn
{
    public class Translation
    {
        /// <summary>
        /// Returns the main tab caption, which HomeServerTabExtender.TabText reads. Every branch
        /// returns the same literal, so a change to one language's text has to be made in that
        /// language's own case.
        /// </summary>
        public static string GetMainTabText()
        {
            // CurrentCulture, the formatting culture, decides the language here rather than
            // CurrentUICulture; for example, a thread set to "de-DE" yields "deu" and takes the
            // German case, while "it-IT" yields "ita" and falls to the default.
            string strISOLanguageName = Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName;
            // A string switch compares with exact, case-sensitive equality, so each label must
            // match the code's spelling and case.
            switch (strISOLanguageName)
            {
                case "eng":
                    return "PerfectDisk 12";
                case "deu":
                // "ger" is the ISO 639-2 bibliographic code for German, listed beside the
                // terminology code "deu" so that either form selects this branch.
                case "ger":
                case "gmh":   // Middle High German
                case "goh":   // Old High German
                case "gem":   // Proto-Germanic
                    return "PerfectDisk 12";
                case "jpn":
                    return "PerfectDisk 12";
                case "fra":
                // Likewise "fre" is the bibliographic form of "fra".
                case "fre":
                case "frm":   // Middle French
                case "fro":   // Old French
                    return "PerfectDisk 12";
                default:
                    return "PerfectDisk 12";
            }
        }

        /// <summary>
        /// Returns the caption for a settings tab. Unlike GetMainTabText it has a Spanish case, and
        /// Japanese shares the English caption.
        /// </summary>
        public static string GetSettingsTabText()
        {
            string strISOLanguageName = Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName;
            switch (strISOLanguageName)
            {
                // Stacked case labels fall into one return, so "eng" and "jpn" both yield the
                // English caption.
                case "eng":
                case "jpn":
                    return "PD12 Setting Tab";
                case "deu":
                case "ger":
                case "gmh":   // Middle High German
                case "goh":   // Old High German
                case "gem":   // Proto-Germanic
                    return "Registerkarte „PD11 Einstellungen“";
                case "fra":
                case "fre":
                case "frm":   // Middle French
                case "fro":   // Old French
                    return "Onglet Paramètres PerfectDisk 11";
                case "spa":   // Spanish
                    return "Ficha Configuración de PD11";
                // The default duplicates the English caption, so any language without a case, such
                // as "ita", gets English text.
                default:
                    return "PD12 Setting Tab";
            }
        }
        
        /// <summary>
        /// Returns the descriptive body text for the settings tab in English, German, French or
        /// Spanish; Japanese and every unmatched code get the English text.
        /// </summary>
        public static string GetSettingsTabContent()
        {
            string strISOLanguageName = Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName;
            switch (strISOLanguageName)
            {
                case "eng":
                case "jpn":
                    // Each message is built from adjacent literals joined with +, which C# folds
                    // into one constant string. "\n\n" separates paragraphs and a single "\n" ends
                    // each bullet line, so the layout depends on the displaying control honoring
                    // line feeds.
                    return "Automatically boost the performance of your entire Windows Home Server environment with PerfectDisk 11 for Windows Home Server, which gives you:\n\n" +
                        "- Patented SMARTPlacement optimization technology with single-pass defragmentation for your Windows Home Server and client computers.\n" +
                        "- Exclusive Space Restoration Technology for total free space consolidation on your Windows Home Server and client computers.\n\n" +
                        "You will experience performance as if your server and computers are brand new - all done automatically without you even thinking about it.\n\n" +
                        "To change PerfectDisk 11 for Windows Home Server settings, click on the 'PerfectDisk 11' tab at the top of the Windows Home Server Console, select 'Defragmentation' pane and click 'PerfectDisk Settings' button.\n\n" +
                        "To change the drive settings for PerfectDisk 11 for Windows Home Server, click on the 'Drive Properties' button on the 'Defragmentation' pane.\n";
                case "deu":
                case "ger":
                case "gmh":   // Middle High German
                case "goh":   // Old High German
                case "gem":   // Proto-Germanic
                    return "Steigern Sie automatisch die Leistung Ihrer gesamten Windows Home Server-Umgebungmit PerfectDisk 11 für Windows Home Server. Genießen Sie folgende Vorteile:\n\n" +
                        "- Patentierte SMARTPlacement-Optimierung mit Einzellauf-Defragmentierungfür Ihren Windows Home Server und Ihre Client-Computer.\n" +
                        "- Exklusive Space Restoration Technology für die totale Freispeicherkonsolidierung auf Ihrem Windows Home Server und Ihren Client-Computern.\n\n" +
                        "Erleben Sie eine Leistung, als wären Server und Computer brandneu – alles verläuft automatisch, ohne dass Sie daran denken müssen.\n\n" +
                        "Um die Einstellungen von PerfectDisk 11 für Windows Home Server zu ändern, klicken Sie auf die Registerkarte „PerfectDisk 11“ oben auf der Windows Home Server-Konsole, wählen Sie das Fenster „Defragmentierung“, und klicken Sie auf die Schaltfläche „PerfectDisk-Einstellungen“.\n\n" +
                        "Um die Laufwerkeinstellungen in PerfectDisk 11 für Windows Home Server zu ändern, klicken Sie im Fenster „Defragmentierung“ auf die Schaltfläche „Laufwerkeigenschaften“.\n";
                case "fra":
                case "fre":
                case "frm":   // Middle French
                case "fro":   // Old French
                    return "Améliorez la performance de l'ensemble de votre environnement Windows Home Server, de manière automatisée, à l'aide de PerfectDisk 11 for Windows Home Server, qui vous offre les avantages suivants :\n\n" +
                        "- L'optimisation brevetée SMARTPlacement alliée à la défragmentation à passage unique de votre serveur Windows Home Server et de vos ordinateurs client.\n" +
                        "- La technologie Space Restoration Technology exclusive de restauration de l'espace permettant une consolidation intégrale de l'espace libre de votre serveur Windows Home Server et de vos ordinateurs client.\n\n" +
                        "La performance de vos ordinateurs et serveur sera comme à l'état neuf - automatiquement, sans que vous soyez obligé d'intervenir.\n\n" +
                        "Pour modifier les paramètres de PerfectDisk 11 for Windows Home Server, cliquez sur l'onglet 'PerfectDisk 11' en haut de la console Windows Home Server, sélectionnez le volet 'Défragmentation', puis cliquez sur le bouton 'Paramètres PerfectDisk'.\n\n" +
                        "Pour modifier les paramètres de PerfectDisk 11 for Windows Home Server relatifs à un lecteur, cliquez sur le bouton 'Propriétés du lecteur' dans le volet 'Défragmentation'.\n";
                // Spanish has a case here and in GetSettingsTabText but not in GetMainTabText,
                // where it reaches the default.
                case "spa":   // Spanish
                    return "Mejore automáticamente el rendimiento de todo el entorno de Windows Home Server con PerfectDisk 11 for Windows Home Server, que le ofrece:\n\n" +
                        "- tecnología de optimización patentada SMARTPlacement con desfragmentación en un solo pase para Windows Home Server y equipos cliente.\n" +
                        "- tecnología exclusiva de restauración de espacio que consolida todo el espacio libre en Windows Home Server y los equipos cliente.\n\n" +
                        "Los servidores y los equipos funcionarán como si fueran completamente nuevos: todo de manera automática y sin preocupaciones.\n\n" +
                        "Para cambiar la configuración de PerfectDisk 11 for Windows Home Server, haga clic en la ficha 'PerfectDisk 11' que se encuentra en la parte superior de la consola de Windows Home Server, seleccione el panel de desfragmentación y haga clic en el botón 'Configuración de PerfectDisk'.\n\n" +
                        "Para cambiar la configuración de la unidad de PerfectDisk 11 for Windows Home Server, haga clic en el botón 'Propiedades de la unidad' en el panel de desfragmentación.\n";
                // This branch repeats the "eng"/"jpn" text word for word, so an edit to the
                // English body must be made in both places.
                default:
                    return "Automatically boost the performance of your entire Windows Home Server environment with PerfectDisk 11 for Windows Home Server, which gives you:\n\n" +
                        "- Patented SMARTPlacement optimization technology with single-pass defragmentation for your Windows Home Server and client computers.\n" +
                        "- Exclusive Space Restoration Technology for total free space consolidation on your Windows Home Server and client computers.\n\n" +
                        "You will experience performance as if your server and computers are brand new - all done automatically without you even thinking about it.\n\n" +
                        "To change PerfectDisk 11 for Windows Home Server settings, click on the 'PerfectDisk 11' tab at the top of the Windows Home Server Console, select 'Defragmentation' pane and click 'PerfectDisk Settings' button.\n\n" +
                        "To change the drive settings for PerfectDisk 11 for Windows Home Server, click on the 'Drive Properties' button on the 'Defragmentation' pane.\n";
            }
        }
    
        /// <summary>
        /// The public parameterless constructor allows an instance to be created, though every
        /// shown method is static and needs none.
        /// </summary>
        public Translation()
        {
        }
    }
}
