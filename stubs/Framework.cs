// Stand-in for the vendor framework's services (DRAVEVIO.DTM500.Library): dialogs, the resource server, the
// debug log and the structs the start-always view fills; written from their callers in this repo.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region Structs

    /// <summary>One entry of a status list.</summary>
    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    /// <summary>One parameter of a dataset.</summary>
    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    #endregion

    #region Dialogs

    /// <summary>The framework's dialogs.</summary>
    public interface IDlg
    {
        DialogResult DTGMessageBox(string strText, MessageBoxButtons enmButtons, MessageBoxIcon enmIcon, MessageBoxDefaultButton enmDefault, MessageBoxOptions enmOptions, string strCaption, string strHelpFile = "", int intHelpId = 0);
        void DTGErrorMsg(string strComponent, SeverityLevel enmLevel, string strMessage);
        string GetInstallationRoot { get; }
    }

    /// <summary>The framework's dialogs: a real MessageBox, unless a test set the answer.</summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg objInstance = new Dlg();

        /// <summary>The shared instance.</summary>
        public static Dlg GetInstance
        {
            get { return objInstance; }
        }

        /// <summary>Set by a test's own call: the answer every message box gives instead of showing.</summary>
        public static DialogResult? TestAnswer { get; set; }

        public DialogResult DTGMessageBox(string strText, MessageBoxButtons enmButtons, MessageBoxIcon enmIcon, MessageBoxDefaultButton enmDefault, MessageBoxOptions enmOptions, string strCaption, string strHelpFile = "", int intHelpId = 0)
        {
            if (TestAnswer.HasValue)
            {
                return TestAnswer.Value;
            }
            return MessageBox.Show(strText, strCaption, enmButtons, enmIcon, enmDefault, enmOptions);
        }

        /// <summary>Logs the message; it never blocks.</summary>
        public void DTGErrorMsg(string strComponent, SeverityLevel enmLevel, string strMessage)
        {
            DebugTrace.LogError(strComponent, enmLevel + ": " + strMessage);
        }

        public string GetInstallationRoot
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }

    #endregion

    #region Resources

    /// <summary>The framework's resource server.</summary>
    public interface IResourceServer
    {
        void SetCulture(string strCulture);
        void SetCulture(int intLcid);
        string GetString(string strKey);
        Icon GetIcon(string strKey);
        Image GetImage(string strKey);
        string GetStringFromFile(string strKey, string strFile);
        Icon GetIconFromFile(string strKey, string strFile);
        Image GetImageFromFile(string strKey, string strFile);
    }

    /// <summary>Holds no resource texts: every lookup echoes its key; images and icons are none.</summary>
    public class ResourceServer : IResourceServer
    {
        public string Culture { get; private set; }

        public void SetCulture(string strCulture)
        {
            Culture = strCulture;
        }

        public void SetCulture(int intLcid)
        {
            Culture = intLcid.ToString();
        }

        public string GetString(string strKey)
        {
            return strKey;
        }

        public Icon GetIcon(string strKey)
        {
            return null;
        }

        public Image GetImage(string strKey)
        {
            return null;
        }

        public string GetStringFromFile(string strKey, string strFile)
        {
            return strKey;
        }

        public Icon GetIconFromFile(string strKey, string strFile)
        {
            return null;
        }

        public Image GetImageFromFile(string strKey, string strFile)
        {
            return null;
        }
    }

    #endregion

    #region Debug log

    /// <summary>The framework's debug messages, written to the log.</summary>
    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper objInstance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance
        {
            get { return objInstance; }
        }

        public void DTGDebugMessage(string strComponent, Severity enmSeverity, string strMessage)
        {
            DebugTrace.LogError(strComponent, enmSeverity + ": " + strMessage);
        }

        public void DTGTraceMessage(string strComponent, Severity enmSeverity, string strMessage)
        {
            DebugTrace.LogError(strComponent, enmSeverity + ": " + strMessage);
        }
    }

    /// <summary>Appends lines to the file that FEX100DP_LOG names (default fex100dp.log in the temp folder).</summary>
    public static class DebugTrace
    {
        private static readonly object objLock = new object();

        public static string LogFile
        {
            get { return Environment.GetEnvironmentVariable("FEX100DP_LOG") ?? Path.Combine(Path.GetTempPath(), "fex100dp.log"); }
        }

        public static void LogError(string strComponent, string strMessage)
        {
            lock (objLock)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("HH:mm:ss.fff") + " " + strComponent + " " + strMessage + Environment.NewLine);
            }
        }
    }

    #endregion
}
