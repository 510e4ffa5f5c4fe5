/*
 * Handles the user events of a data entry form: checkboxes enable or disable the inputs that hold
 * their details, and the smoking and alcohol checkbox triples act as mutually exclusive choices.
 * The handlers share no fields and communicate only through control state. Assigning Checked in
 * code raises CheckedChanged when the value actually changes, so one handler can trigger others.
 * button7_Click restores every input to its default. button2_Click checks for an internet
 * connection, reads a link from a SQL Server table and opens it. Most handlers wrap their work in
 * an empty catch, so an exception leaves the form silently part-updated.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ANAMNEZ
{
    public partial class ANAMNEZALMA : Form
    {
        /// <summary>
        /// Mirrors the checkbox into the Enabled state of its detail text box, so the box is
        /// editable only while ticked. Text already typed stays in the box when it is disabled,
        /// because nothing here clears it.
        /// </summary>
        private void yATISCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (yATISCheckBox.Checked == true)
                {
                    yATISTANITextBox.Enabled = true;
                }
                else
                {
                    yATISTANITextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same tick-to-enable rule as above, applied to the operation detail box; its contents
        /// also survive being disabled.
        /// </summary>
        private void aMELIYATCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (aMELIYATCheckBox.Checked == true)
                {
                    nEAMELIYATITextBox.Enabled = true;
                }
                else
                {
                    nEAMELIYATITextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same rule for the accident detail box.
        /// </summary>
        private void iSKAZASICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (iSKAZASICheckBox.Checked == true)
                {
                    nEISKAZASITextBox.Enabled = true;
                }
                else
                {
                    nEISKAZASITextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same rule for the occupational illness detail box.
        /// </summary>
        private void mESLEKHASTCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (mESLEKHASTCheckBox.Checked == true)
                {
                    mESLEKHASTTANITextBox.Enabled = true;
                }
                else
                {
                    mESLEKHASTTANITextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same rule for the box paired with mALULIYETCheckBox.
        /// </summary>
        private void mALULIYETCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (mALULIYETCheckBox.Checked == true)
                {
                    nEVEORANITextBox.Enabled = true;
                }
                else
                {
                    nEVEORANITextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same rule for the box paired with tEDAVIGORCheckBox.
        /// </summary>
        private void tEDAVIGORCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (tEDAVIGORCheckBox.Checked == true)
                {
                    nETEDAVIGORTextBox.Enabled = true;
                }
                else
                {
                    nETEDAVIGORTextBox.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Enables the date combo box only while ticked. Unlike the handlers above, there is no
        /// try/catch, so an exception here propagates out of the event.
        /// </summary>
        private void bAGHEPATITCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bAGHEPATITCheckBox.Checked == true)
            {
                bAGHEPATITTRHComboBox.Enabled = true;
            }
            else
            {
                if (bAGHEPATITCheckBox.Checked == false)
                {
                    bAGHEPATITTRHComboBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same tick-to-enable rule for the tetanus date combo box, also without a try/catch.
        /// </summary>
        private void bAGTETANOZCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bAGTETANOZCheckBox.Checked == true)
            {
                bAGTETTRHComboBox.Enabled = true;
            }
            else
            {
                if (bAGTETANOZCheckBox.Checked == false)
                {
                    bAGTETTRHComboBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Any text change enables the combo box, including deleting the text down to an empty
        /// string. Among these handlers, only button7_Click disables it again.
        /// </summary>
        private void bAGDIGER1TextBox_TextChanged(object sender, EventArgs e)
        {
            bAGDIGER1TRHComboBox.Enabled = true;
        }

        /// <summary>
        /// Ticking this choice unticks the other two and disables every smoking detail input. The
        /// unticked boxes re-enter their own handlers with Checked false, which falls into their
        /// empty else branch, so the cascade stops after one level.
        /// </summary>
        private void sIGARAHAYIRCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (sIGARAHAYIRCheckBox.Checked == true)
                {
                    sIGARABIRAKMISCheckBox.Checked = false;
                    sIGARAEVETCheckBox.Checked = false;
                    sIGARABIRAKMISAYComboBox.Enabled = false;
                    sIGARAGUNDEKACADETTextBox.Enabled = false;
                    sUREYILTextBox.Enabled = false;
                    sUREAYComboBox.Enabled = false;
                    sIGARABIRAKMISYILComboBox.Enabled = false;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Current-smoker choice: enables the daily count and duration inputs but keeps the quit
        /// month and year disabled.
        /// </summary>
        private void sIGARAEVETCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (sIGARAEVETCheckBox.Checked == true)
                {
                    sIGARABIRAKMISCheckBox.Checked = false;
                    sIGARAHAYIRCheckBox.Checked = false;
                    sIGARABIRAKMISAYComboBox.Enabled = false;
                    sIGARAGUNDEKACADETTextBox.Enabled = true;
                    sUREYILTextBox.Enabled = true;
                    sUREAYComboBox.Enabled = true;
                    sIGARABIRAKMISYILComboBox.Enabled = false;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Quit choice: enables every smoking input, the quit month and year as well as the count
        /// and duration.
        /// </summary>
        private void sIGARABIRAKMISCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (sIGARABIRAKMISCheckBox.Checked == true)
                {
                    sIGARAEVETCheckBox.Checked = false;
                    sIGARAHAYIRCheckBox.Checked = false;
                    sIGARABIRAKMISAYComboBox.Enabled = true;
                    sIGARAGUNDEKACADETTextBox.Enabled = true;
                    sIGARABIRAKMISYILComboBox.Enabled = true;
                    sUREYILTextBox.Enabled = true;
                    sUREAYComboBox.Enabled = true;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Alcohol counterpart of the smoking group. Ticking this choice clears the other two and
        /// disables all five alcohol inputs, including the frequency combo box.
        /// </summary>
        private void aLKOLHAYIRCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (aLKOLHAYIRCheckBox.Checked == true)
                {
                    aLKOLBIRAKMISCheckBox.Checked = false;
                    aLKOLEVETCheckBox.Checked = false;
                    aLKOLSUREYILComboBox.Enabled = false;
                    aLKOLSUREAYComboBox.Enabled = false;
                    aLKOLBIRAKMISYILComboBox.Enabled = false;
                    aLKOLBIRAKMISAYComboBox.Enabled = false;
                    aLKOLSIKLIKCombobox.Enabled = false;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Enables duration and frequency but keeps the quit month and year disabled, matching the
        /// smoking group's current-user case.
        /// </summary>
        private void aLKOLEVETCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (aLKOLEVETCheckBox.Checked == true)
                {
                    aLKOLBIRAKMISCheckBox.Checked = false;
                    aLKOLHAYIRCheckBox.Checked = false;
                    aLKOLSUREYILComboBox.Enabled = true;
                    aLKOLSUREAYComboBox.Enabled = true;
                    aLKOLBIRAKMISYILComboBox.Enabled = false;
                    aLKOLBIRAKMISAYComboBox.Enabled = false;
                    aLKOLSIKLIKCombobox.Enabled = true;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Enables all five alcohol inputs, including the quit month and year.
        /// </summary>
        private void aLKOLBIRAKMISCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (aLKOLBIRAKMISCheckBox.Checked == true)
                {
                    aLKOLEVETCheckBox.Checked = false;
                    aLKOLHAYIRCheckBox.Checked = false;
                    aLKOLSUREYILComboBox.Enabled = true;
                    aLKOLSUREAYComboBox.Enabled = true;
                    aLKOLBIRAKMISYILComboBox.Enabled = true;
                    aLKOLBIRAKMISAYComboBox.Enabled = true;
                    aLKOLSIKLIKCombobox.Enabled = true;
                }
                else { }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Restores the form to its defaults. History text boxes get a fixed placeholder text,
        /// every complaint and history checkbox is cleared, smoking and alcohol are set to their
        /// HAYIR choice, personal fields are emptied and the date becomes today.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {



                kONJKROHASTTextBox.Text = "Özellik yok.";

                bAGTETANOZCheckBox.Checked = false;

                // Enabled is set explicitly after each uncheck because CheckedChanged fires only
                // on a change. If the box was already unticked, no handler runs to disable its
                // input.
                bAGTETTRHComboBox.Enabled = false;

                bAGHEPATITCheckBox.Checked = false;

                bAGHEPATITTRHComboBox.Enabled = false;

                bAGDIGER1TRHComboBox.Enabled = false;

                sOYGECMISANNETextBox.Text = "Özellik yok.";
                sOYGECMISBABATextBox.Text = "Özellik yok.";
                sOYGECMISCOCUKLARTextBox.Text = "Özellik yok.";
                sOYGECMISKARDESLERTextBox.Text = "Özellik yok.";


                bALGAMLIOKSURUKCheckBox.Checked = false;
                nEFESDARLIGICheckBox.Checked = false;
                gOGUSAGRISICheckBox.Checked = false;
                cARPINTICheckBox.Checked = false;
                sIRTAGRISICheckBox.Checked = false;
                iSHALKABIZLIKCheckBox.Checked = false;
                eKLEMAGRISICheckBox.Checked = false;
                kALPHASTCheckBox.Checked = false;
                sEKERHASTCheckBox.Checked = false;
                bOBREKRAHATSIZLIGICheckBox.Checked = false;
                sARILIKCheckBox.Checked = false;
                mIDEONIKIPARULSERICheckBox.Checked = false;
                iSITMEKAYBICheckBox.Checked = false;
                gORMEBOZUKLUGUCheckBox.Checked = false;
                sINIRSISTEMIHASTCheckBox.Checked = false;
                dERIHASTCheckBox.Checked = false;
                bESINEHIRLENMESICheckBox.Checked = false;


                yATISCheckBox.Checked = false;
                // The explicit disable still applies if yATISCheckBox was already unticked and its
                // handler did not fire.
                yATISTANITextBox.Enabled = false;
                aMELIYATCheckBox.Checked = false;
                nEAMELIYATITextBox.Enabled = false;
                iSKAZASICheckBox.Checked = false;
                nEISKAZASITextBox.Enabled = false;
                mESLEKHASTCheckBox.Checked = false;
                mESLEKHASTTANITextBox.Enabled = false;
                mALULIYETCheckBox.Checked = false;
                nEVEORANITextBox.Enabled = false;
                tEDAVIGORCheckBox.Checked = false;
                nETEDAVIGORTextBox.Enabled = false;

                sIGARAEVETCheckBox.Checked = false;
                sIGARABIRAKMISAYComboBox.Enabled = false;
                sIGARAGUNDEKACADETTextBox.Enabled = false;
                sUREYILTextBox.Enabled = false;
                sUREAYComboBox.Enabled = false;
                sIGARABIRAKMISYILComboBox.Enabled = false;
                sIGARABIRAKMISAYComboBox.Enabled = false;
                // HAYIR is ticked after EVET has been cleared. Its handler then clears BIRAKMIS
                // and disables the same inputs again. If HAYIR was already ticked, no handler runs
                // and the explicit disables above give the same result.
                sIGARAHAYIRCheckBox.Checked = true;
                sIGARABIRAKMISCheckBox.Checked = false;

                aLKOLEVETCheckBox.Checked = false;
                aLKOLBIRAKMISCheckBox.Checked = false;
                // Same ordering as the smoking group: the other two alcohol boxes are cleared
                // before HAYIR is ticked.
                aLKOLHAYIRCheckBox.Checked = true;
                aLKOLSUREYILComboBox.Enabled = false;
                aLKOLSUREAYComboBox.Enabled = false;
                aLKOLBIRAKMISYILComboBox.Enabled = false;
                aLKOLBIRAKMISAYComboBox.Enabled = false;
                aLKOLSIKLIKCombobox.Enabled = false;

                // If this call throws, for example because the grid is data-bound, the empty catch
                // skips every reset after it.
                dataGridView1.Rows.Clear();

                mESLEGITextBox.Text = "";
                cALISTIGIBOLUMTextBox.Text = "";
                yAPTIGIISTextBox.Text = "";

                aDITextBox.Text = "";
                tCNOTextBox.Text = "";

                // Setting Text to an empty string clears the shown value of these combo boxes.
                mEDENIDURUMComboBox.Text = "";
                cINSComboBox.Text = "";

                cOCUKSAYISITextBox.Text = "";

                eGITIMComboBox.Text = "";

                eVADRESITextBox.Text = "";

                kANGRUBUTextBox.Text = "";


                // The picker parses this text using the current culture, so today's short date
                // string gives today's date.
                dTDateTimePicker.Text = DateTime.Now.ToShortDateString();


                tELTextBox.Text = "";
                // Text can still be cleared on disabled controls; disabling only blocks user
                // input.
                sUREAYComboBox.Text = "";
                sUREYILTextBox.Text = "";





                sIGARABIRAKMISAYComboBox.Text = "";
                sIGARABIRAKMISYILComboBox.Text = "";
                aLKOLBIRAKMISAYComboBox.Text = "";
                aLKOLBIRAKMISYILComboBox.Text = "";
                aLKOLSIKLIKCombobox.Text = "";
                aLKOLSUREAYComboBox.Text = "";
                aLKOLSUREYILComboBox.Text = "";
                sIGARAGUNDEKACADETTextBox.Text = "";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looks up the row named "asistan" in the videolink table and opens the link stored in its
        /// third column. The database is contacted only after InternetGetConnectedState reports a
        /// connection, so offline the user just gets a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SqlConnection con = null;
            try
            {
                string yol = null;
                // Receives the connection flags by reference; only the boolean result is used
                // afterwards.
                InternetConnectionState flags = 0;

                bool internetconnection = InternetGetConnectedState(ref flags, 0);
                if (internetconnection == true)
                {

                    con = new SqlConnection();
                    // If the isgdatakeys entry is missing from the configuration, the indexer
                    // returns null and this property access throws. The catch turns that into the
                    // generic failure message.
                    con.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["isgdatakeys"].ConnectionString;
                    if (con.State == System.Data.ConnectionState.Closed)
                    {
                        con.Open();
                    }


                    string videoadi = "asistan";

                    // The video name is bound as a parameter instead of being concatenated into
                    // the SQL text.
                    SqlCommand komutSatiri = new SqlCommand("SELECT * FROM videolink WHERE videoadi = @videoadi", con);
                    komutSatiri.Parameters.AddWithValue("@videoadi", videoadi);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(komutSatiri);
                    DataTable dataTable = new DataTable();
                    // Fill leaves an already open connection open, so the explicit Close below is
                    // still needed.
                    dataAdapter.Fill(dataTable);


                    int sayi = dataTable.Rows.Count;
                    if (sayi > 0)
                    {
                        // ItemArray[2] is the third column of SELECT *, so the link depends on the
                        // table's column order. With several matching rows only the first is used,
                        // a DBNull cell yields an empty string, and with no rows yol stays null.
                        yol = dataTable.Rows[0].ItemArray[2].ToString();
                    }

                    // An exception thrown by Open or Fill skips this Close; the catch closes it.
                    con.Close();


                    Uri videoUri;
                    // TryCreate returns false for null or empty input, so a missing row or empty
                    // cell reaches the message below. Only absolute http or https links are
                    // started; anything else, such as a file path, is refused.
                    if (Uri.TryCreate(yol, UriKind.Absolute, out videoUri)
                        && (videoUri.Scheme == Uri.UriSchemeHttp || videoUri.Scheme == Uri.UriSchemeHttps))
                    {
                        // Opening the link relies on shell execution to hand the URL to the
                        // default browser. A failure to start it also lands in the catch.
                        Process.Start(videoUri.AbsoluteUri);
                    }
                    else
                    {
                        MessageBox.Show("Videoya bağlanılamadı");
                    }

                   
                }
                else { MessageBox.Show("İnternet bağlantısı gerekir"); }
            }
            catch
            {
                // con is still null when the failure happened before the connection was created.
                // Close on an already closed connection does not throw.
                if (con != null) con.Close();
                MessageBox.Show("Videoya bağlanılamadı");
            }
        }
    }
}
