/*
 * Turns instrument error replies into user-facing text. CheckSendParameterError maps an exact
 * reply code such as "ERROR #03" to a message from the ErrorStrings table. GetErrorLocation maps a
 * command string to a label naming the setting that command addresses. The two lookups are
 * independent, and neither changes any state.
 */
using System;


using System.Windows.Forms;

using Microsoft.VisualBasic;



namespace M200_DRALAVO.Errors
{
    class CommunicationErrors
    {


        /// <summary>
        /// Order matters: the entry at position N-1 is the message for "ERROR #0N", because
        /// ErrorsIndex values are used directly as array indexes, so inserting or removing an entry
        /// shifts every later mapping.
        /// </summary>
        private static String[] ErrorStrings = {" Operation failed.  Error : Invalid Opcode",
                " Operation failed.  Error : Parameter Error",
                " Operation failed.  Error : Unit is not available",
                " Operation failed.  Error : Command failed",
                " Operation failed.  Error : Timeout Error",
                " Operation failed.  Error : Data not available",
                " Operation failed.  Error : Length Error",
                " Operation failed.  Error : Relay Set Conflict",
                " Operation failed.  Error : Aout Set Conflict"};

        
        /// <summary>
        /// Each ErrorNN member equals NN minus one, so Error03 = 2 picks the third message, "Unit
        /// is not available".
        /// </summary>
        private  enum ErrorsIndex
        {
            Error01 = 0,
            Error02 = 1,
            Error03 = 2,
            Error04 = 3,
            Error05 = 4,
            Error06 = 5,
            Error07 = 6,
            Error08 = 7,
            Error09 = 8
        }

       

        /// <summary>
        /// Returns the message for a reply code, followed by Environment.NewLine, or String.Empty
        /// when no case matches.
        /// </summary>
        public String CheckSendParameterError(String errorString)
        {            

            String returnstr = String.Empty;

            // Matching is exact and case-sensitive: "ERROR #05" yields the Timeout message plus a
            // newline, while "error #05", "ERROR #5", a code with trailing text, or a null string
            // matches no case and returns String.Empty.
            switch (errorString)
            {
                case "ERROR #01":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error01] + Environment.NewLine;
                    break;
                case "ERROR #02":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error02] + Environment.NewLine;
                    break;
                case "ERROR #03":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error03] + Environment.NewLine;
                    break;
                case "ERROR #04":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error04] + Environment.NewLine;
                    break;
                case "ERROR #05":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error05] + Environment.NewLine;
                    break;
                case "ERROR #06":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error06] + Environment.NewLine;
                    break;

                case "ERROR #07":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error07] + Environment.NewLine;
                    break;
                case "ERROR #08":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error08] + Environment.NewLine;
                    break;
                case "ERROR #09":
                    returnstr = ErrorStrings[(int)ErrorsIndex.Error09] + Environment.NewLine;
                    break;
            }
            return returnstr;
        }


        /// <summary>
        /// Labels the setting a command string refers to, by searching for a command code anywhere
        /// in the text.
        /// </summary>
        public String GetErrorLocation(String locationString)
        {           

            String returnstr = String.Empty;

            // Tests run in this order and the first substring hit wins, so "S0302" anywhere in the
            // text gives "Measurement c on Channel:". A null argument throws
            // NullReferenceException from Contains.
            if (locationString.Contains("S4200"))
            {
                returnstr = "pH buffer type for Channel A:";
            }
            else if (locationString.Contains("S4201"))
            {
                returnstr = "pH buffer type for Channel B:";
            }
            else if (locationString.Contains("S0300"))
            {
                returnstr = "Measurement a on Channel:";
            }
            else if (locationString.Contains("S0301"))
            {
                returnstr = "Measurement b on Channel:";
            }
            else if (locationString.Contains("S0302"))
            {
                returnstr = "Measurement c on Channel:";
            }
            else if (locationString.Contains("S0303"))
            {
                returnstr = "Measurement d on Channel:";
            }
            else if (locationString.Contains("S0400"))
            {
                returnstr = "Measurement a Unit or Range:";
            }
            else if (locationString.Contains("S0401"))
            {
                returnstr = "Measurement b Unit or Range:";
            }
            else if (locationString.Contains("S0402"))
            {
                returnstr = "Measurement c Unit or Range:";
            }
            else if (locationString.Contains("S0403"))
            {
                returnstr = "Measurement d Unit or Range:";
            }
            else
            {
                // Fallback for any text without one of the listed codes, including an empty
                // string.
                returnstr = "ErrorMessage: ";
            }

            return returnstr;
        }




    }
}
