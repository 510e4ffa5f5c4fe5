/*
 * Declares part of a Windows Forms window class with three pieces: fields for the form's text
 * boxes, combo boxes, check boxes, masked inputs, grids, buttons and file dialog; a native call
 * that asks Windows whether the machine has an internet connection; and the form's disposal logic.
 * The connection check is a public static method bound to wininet.dll. Callers pass a variable of
 * the nested enum by reference and then read the flag bits Windows writes into it. Dispose
 * releases the components container before the base Form cleans up.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace ANAMNEZ
{
    public partial class ANAMNEZALMA : Form
    {
        /// <summary>
        /// Each control field starts as null, and reading a member of one before it is assigned
        /// throws NullReferenceException.
        /// </summary>
        private TextBox aDRESTextBox;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox tEHLIKESINIFIComboBox;
        private Button button7;
        private Button button6;
        private TextBox kURULUSTextBox;
        private CheckBox tEDAVIGORCheckBox;
        private CheckBox mALULIYETCheckBox;
        private CheckBox mESLEKHASTCheckBox;
        private CheckBox iSKAZASICheckBox;
        private CheckBox aMELIYATCheckBox;
        private CheckBox yATISCheckBox;
        private CheckBox sIGARAHAYIRCheckBox;
        private CheckBox aLKOLHAYIRCheckBox;
        private CheckBox aLKOLEVETCheckBox;
        private CheckBox aLKOLBIRAKMISCheckBox;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox bAGDIGER1TextBox;
        private CheckBox bAGTETANOZCheckBox;
        private CheckBox bAGHEPATITCheckBox;
        private Label label11;
        private Label label7;
        private Label label6;
        private CheckBox sIGARAEVETCheckBox;
        private CheckBox sIGARABIRAKMISCheckBox;
        private DateTimePicker dTDateTimePicker;
        private ComboBox bAGHEPATITTRHComboBox;
        private ComboBox bAGTETTRHComboBox;
        private ComboBox bAGDIGER1TRHComboBox;
        private ComboBox sUREAYComboBox;
        private ComboBox sUREYILTextBox;
        private ComboBox sIGARABIRAKMISAYComboBox;
        private ComboBox aLKOLBIRAKMISAYComboBox;
        private ComboBox sIGARABIRAKMISYILComboBox;
        private ComboBox aLKOLBIRAKMISYILComboBox;
        private ComboBox aLKOLSUREYILComboBox;
        private ComboBox aLKOLSUREAYComboBox;
        private ComboBox aLKOLSIKLIKCombobox;
        private TextBox cARITextBox;
        private TextBox mESLEGITextBox;
        private TextBox cALISTIGIBOLUMTextBox;
        private TextBox yAPTIGIISTextBox;
        private TextBox cOCUKSAYISITextBox;
        private TextBox aDITextBox;
        private ComboBox kANGRUBUTextBox;
        private ComboBox cINSComboBox;
        private ComboBox eGITIMComboBox;
        private ComboBox mEDENIDURUMComboBox;
        private TextBox kONJKROHASTTextBox;
        private TextBox sOYGECMISANNETextBox;
        private TextBox sOYGECMISBABATextBox;
        private TextBox sOYGECMISCOCUKLARTextBox;
        private TextBox sOYGECMISKARDESLERTextBox;
        private TextBox yATISTANITextBox;
        private TextBox nEAMELIYATITextBox;
        private TextBox nEISKAZASITextBox;
        private TextBox mESLEKHASTTANITextBox;
        private TextBox nEVEORANITextBox;
        private TextBox nETEDAVIGORTextBox;
        private TextBox sIGARAGUNDEKACADETTextBox;
        private TextBox eVADRESITextBox;
        private DataGridView cARIYEBAGLIKURULUSLARadresDataGridView;
        private TextBox kAYITIDTextBox;
        private TextBox kAYITIDTextBox1;
        private MaskedTextBox sSKSICILNOTextBox;
        private MaskedTextBox iSYERITELTextBox;
        private MaskedTextBox tELTextBox;
        private TableLayoutPanel tableLayoutPanel12;
        private Label label1;
        private CheckBox bALGAMLIOKSURUKCheckBox;
        private CheckBox nEFESDARLIGICheckBox;
        private CheckBox gOGUSAGRISICheckBox;
        private CheckBox bESINEHIRLENMESICheckBox;
        private CheckBox dERIHASTCheckBox;
        private CheckBox sINIRSISTEMIHASTCheckBox;
        private CheckBox gORMEBOZUKLUGUCheckBox;
        private CheckBox iSITMEKAYBICheckBox;
        private CheckBox mIDEONIKIPARULSERICheckBox;
        private CheckBox sARILIKCheckBox;
        private CheckBox bOBREKRAHATSIZLIGICheckBox;
        private CheckBox cARPINTICheckBox;
        private CheckBox sIRTAGRISICheckBox;
        private CheckBox iSHALKABIZLIKCheckBox;
        private CheckBox eKLEMAGRISICheckBox;
        private Label label3;
        private CheckBox kALPHASTCheckBox;
        private CheckBox sEKERHASTCheckBox;
        private Label label2;
        private DataGridView dataGridView1;
        /// <summary>
        /// These are plain text columns of dataGridView1, so their cells show and edit values as
        /// text.
        /// </summary>
        private DataGridViewTextBoxColumn ISKOLU;
        private DataGridViewTextBoxColumn YAPTIGI;
        private DataGridViewTextBoxColumn BASTRH;
        private DataGridViewTextBoxColumn AYRTRH;
        private Button button1;
        /// <summary>
        /// ShowDialog on this picker returns DialogResult.OK only when the user confirms a file,
        /// and FileName is meaningful only in that case.
        /// </summary>
        private OpenFileDialog DosyaAc;
        private MaskedTextBox tCNOTextBox;
        private Button button2;

        #region değiken
        /// <summary>
        /// These are bit flags: each member is a distinct power of two, so one returned value can
        /// carry several of them. For example, 0x2 | 0x4 = 0x6 means both the LAN and PROXY bits
        /// are set. Test a flag with (state &amp; INTERNET_CONNECTION_LAN) != 0 rather than ==.
        /// </summary>
        public enum InternetConnectionState : int
        {
            INTERNET_CONNECTION_MODEM = 0x1,
            INTERNET_CONNECTION_LAN = 0x2,
            INTERNET_CONNECTION_PROXY = 0x4,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }

        /// <summary>
        /// The return value is true when Windows reports a connection. lpdwFlags is passed by ref,
        /// so the native side overwrites the caller's variable with the flag bits, and dwReserved
        /// must be passed as 0.
        /// </summary>
        [DllImport("wininet.dll")]
        public extern static bool InternetGetConnectedState(ref InternetConnectionState lpdwFlags, int dwReserved);
        #endregion

        /// <summary>
        /// When disposing is true (the call came through Dispose()), managed components are
        /// released. When it is false (the finalizer path), only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null, and calling Dispose on a null reference would throw
            // NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the form's window handle and child controls are
            // released even when components was null.
            base.Dispose(disposing);
        }
    }
}
