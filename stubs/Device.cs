// Stand-in for the flowmeter on the bus: a table of parameter values loaded from a data file (stubs/device.txt,
// or the file FEX100DP_DEVICE names). Reads give its values; writes change the table and are logged; a totalizer
// reset item written sets its totals to 0. The file also holds the device description's enumerations:
// "NAME.ENUM = code text; code text; ..." (the combos' entries).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The device: parameter values by item name.</summary>
    public class Device
    {
        #region Fields

        private readonly Dictionary<string, object> objValues = new Dictionary<string, object>();
        private readonly Dictionary<string, List<KeyValuePair<int, string>>> objEnumerations = new Dictionary<string, List<KeyValuePair<int, string>>>();
        private const string ENUM_SUFFIX = ".ENUM";

        #endregion

        /// <summary>
        /// Loads the data file: one "NAME = VALUE" a line; VALUE an integer, a decimal, "text" or [n, n, ...]; or
        /// "NAME.ENUM = code text; code text; ...", the item's enumeration in the order the device describes it.
        /// </summary>
        public Device(string strFile)
        {
            foreach (string strLine in File.ReadAllLines(strFile))
            {
                string strText = strLine.Trim();
                int intEquals = strText.IndexOf('=');
                if (strText.Length == 0 || strText.StartsWith("#") || intEquals < 0)
                {
                    continue;
                }
                string strName = strText.Substring(0, intEquals).Trim();
                string strValue = strText.Substring(intEquals + 1).Trim();
                if (strName.EndsWith(ENUM_SUFFIX))
                {
                    objEnumerations[strName.Substring(0, strName.Length - ENUM_SUFFIX.Length)] = ParseEnumeration(strValue);
                    continue;
                }
                objValues[strName] = Parse(strValue);
            }
        }

        /// <summary>The data file beside the program, unless FEX100DP_DEVICE names another.</summary>
        public static string DefaultFile
        {
            get
            {
                return Environment.GetEnvironmentVariable("FEX100DP_DEVICE")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.txt");
            }
        }

        /// <summary>Every parameter name of the device.</summary>
        public IEnumerable<string> Names
        {
            get { return new List<string>(objValues.Keys); }
        }

        /// <summary>True when the device has this parameter.</summary>
        public bool Has(string strName)
        {
            return objValues.ContainsKey(strName);
        }

        /// <summary>The parameter's value, or null.</summary>
        public object Read(string strName)
        {
            object objValue;
            return objValues.TryGetValue(strName, out objValue) ? objValue : null;
        }

        /// <summary>The item's enumeration (code and text, in the device's order), or null when it has none.</summary>
        public IList<KeyValuePair<int, string>> Enumeration(string strName)
        {
            List<KeyValuePair<int, string>> objEntries;
            return strName != null && objEnumerations.TryGetValue(strName, out objEntries) ? objEntries.AsReadOnly() : null;
        }

        /// <summary>Writes a parameter and logs it.</summary>
        public void Write(string strName, object objValue)
        {
            objValues[strName] = objValue;
            DebugTrace.LogError("Device", "wrote " + strName + " = " + Format(objValue));
            FollowTargetMode(strName, objValue);
            ResetTotals(strName);
        }

        /// <summary>A write of a reset item sets the totals it names to 0 (TB3.RESET_ALL_VOLUME: all three).</summary>
        private void ResetTotals(string strName)
        {
            foreach (string strTotal in new[] { "FORWARD", "REVERSE", "NET" })
            {
                if (strName == "TB3.RESET_VOLUME_" + strTotal || strName == "TB3.RESET_ALL_VOLUME")
                {
                    objValues["TB3.VOLUME_" + strTotal] = 0f;
                    DebugTrace.LogError("Device", "reset TB3.VOLUME_" + strTotal + " = 0");
                }
            }
        }

        /// <summary>A block takes the target mode written to it: its actual mode (MODE_BLK.Actual or ACTUAL) follows.</summary>
        private void FollowTargetMode(string strName, object objValue)
        {
            if (!strName.EndsWith(".TARGET_MODE"))
            {
                return;
            }
            string strModeBlock = strName.Substring(0, strName.Length - "TARGET_MODE".Length) + "MODE_BLK.";
            foreach (string strActual in new[] { strModeBlock + "Actual", strModeBlock + "ACTUAL" })
            {
                if (objValues.ContainsKey(strActual))
                {
                    objValues[strActual] = objValue;
                    DebugTrace.LogError("Device", "block mode " + strActual + " = " + Format(objValue));
                }
            }
        }

        private static object Parse(string strValue)
        {
            int intValue;
            double dblValue;
            if (strValue.StartsWith("\"") && strValue.EndsWith("\"") && strValue.Length > 1)
            {
                return strValue.Substring(1, strValue.Length - 2);
            }
            if (strValue.StartsWith("[") && strValue.EndsWith("]"))
            {
                string strList = strValue.Substring(1, strValue.Length - 2).Trim();
                return strList.Length == 0 ? new int[0] : Array.ConvertAll(strList.Split(','), s => int.Parse(s.Trim(), CultureInfo.InvariantCulture));
            }
            if (int.TryParse(strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue))
            {
                return intValue;
            }
            if (double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
            {
                return (float)dblValue;
            }
            return strValue;
        }

        private static List<KeyValuePair<int, string>> ParseEnumeration(string strValue)
        {
            List<KeyValuePair<int, string>> objEntries = new List<KeyValuePair<int, string>>();
            foreach (string strEntry in strValue.Split(';'))
            {
                string[] strParts = strEntry.Trim().Split(new[] { ' ' }, 2);
                int intCode;
                if (int.TryParse(strParts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out intCode))
                {
                    objEntries.Add(new KeyValuePair<int, string>(intCode, strParts.Length > 1 ? strParts[1].Trim() : strParts[0]));
                }
            }
            return objEntries;
        }

        private static string Format(object objValue)
        {
            int[] intValues = objValue as int[];
            return intValues != null ? "[" + string.Join(", ", intValues) + "]" : Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }
    }
}
