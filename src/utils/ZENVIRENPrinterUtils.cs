/*
 * Works with the external ZENVIRENPrinter signer through its pidprinter.ini file and its action
 * executable. GetSmartCards parses the card list from the ini, UpdateCurrentCard writes the
 * profile's card fields from Globals.Cards back into the ini, and Sign runs the executable on a
 * PDF and judges success by the signature count.
 */
using GalleRix.models;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalleRix.utils
{
    public class ZENVIRENPrinterUtils
    {
        private const string SIGN_ACTION = "C:\\ZENVIRENPrinter\\ZENVIRENPrinterAction.exe";

        /// <summary>
        /// Parses "Certificates List" as cards separated by '|' with comma-separated fields, keyed
        /// by the first field, whose array keeps that key too: "A,c,1,p|B,d,2,q" gives keys A and
        /// B, and a repeated key keeps its first card.
        /// </summary>
        public static Dictionary<string, string[]> GetSmartCards(string path) {

            string iniFile = Path.Combine(path, "pidprinter.ini");
            Dictionary<string, string[]> result = new Dictionary<string, string[]>();
            
            INIFileUtils utils = new INIFileUtils(iniFile);
            string sections = utils.IniReadValue("Sign", "Certificates List");
            string[] cards = sections.Split('|');

            foreach (string card in cards) {
                string[] arr = card.Split(',');
                string key = arr[0];
                if (!result.ContainsKey(key))
                    result.Add(key, arr);
            }
            return result;  
        }

        public static List<string> GetSmartCardDetails(string cardName) {
            if (classes.Globals.Cards.Count == 0)  throw new Exception("לא מוגדרים כרטיסים באף פרופיל");
            return classes.Globals.Cards[cardName].ToList();
        }

        /// <summary>
        /// Succeeds only when the signature count after the run exceeds the one before, e.g. 1 then
        /// 2; counts come from GetTotalSignatures, which gives 0 for an unreadable file, and any
        /// exception returns false.
        /// </summary>
        public static bool Sign(string file) {
           
            try
            {
                int signatures = PDFUtils.GetTotalSignatures(file);

                string processArgs =  string.Format("-s \"{0}\" ", file);

                SysUtils.OpenProcess(SIGN_ACTION, processArgs, true);

                int after = PDFUtils.GetTotalSignatures(file);

                return after > signatures;
            }
            catch{
                return false;
            }
        }


        public static void UpdateCurrentCard(Settings profile) {

            try
            {
                string iniFile = Path.Combine(profile.SignSettings.SignAppPath, "pidprinter.ini");

                INIFileUtils utils = new INIFileUtils(iniFile);

                List<string> cardDetails = GetSmartCardDetails(profile.ProfileSettings.CardName);
                // Fields are used by position: 0 is the sign name, 1 the certificate, 2 the serial
                // number, written to both Sign and Common, and 3 the PIN.
                if (cardDetails == null || cardDetails.Count < 4)
                    throw new Exception("הגדרות לא תקינות בתוכנה ZENVIRENPrinter בכרטיס לפרופיל זה");

                utils.IniWriteValue("Sign", "Certificate", cardDetails[1]);
                utils.IniWriteValue("Sign", "SerialNumber", cardDetails[2]);
                utils.IniWriteValue("Sign", "SignName", cardDetails[0]);
                utils.IniWriteValue("Sign", "PIN", cardDetails[3]);
                utils.IniWriteValue("Common", "SN", cardDetails[2]);
            }
            catch(Exception ex) {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"Unabe to ppdate current card from the current profile: {profile.ProfileSettings.Name},see error: {ex.Message}", LoggingUtils.LOGGER_NAME.AUTOMATION);
            }
        }
    }
}
