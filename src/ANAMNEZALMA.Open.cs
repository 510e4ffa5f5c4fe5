/*
 * Resets the anamnesis form to a blank record and then fills it from a chosen XML file, all inside
 * the click handler below. The reset gives history fields a default text, clears checkboxes,
 * disables dependent inputs, empties the job grid, blanks the rest and sets the date to today. A
 * file dialog then supplies a path. A forward-only reader walks that file, matches element names
 * against a fixed list and writes each element's text, or its parsed boolean, into one control.
 * Three separate try blocks keep the reset, the dialog and the read independent, and only the read
 * reports a failure.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ANAMNEZ
{
    public partial class ANAMNEZALMA : Form
    {
        /// <summary>
        /// Handles the load action in two stages: it resets the form to the state of a blank
        /// record, then asks for an XML file and copies each recognised element's text into its
        /// control. Both stages have their own try block, so a failure in the reset never prevents
        /// the file dialog from opening.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // An exception thrown by any setter here ends the reset at that point, so the controls
            // after it keep the previous record's values. The empty catch hides this, and the
            // method goes on to the dialog regardless.
            try
            {
                // Free-text history fields are reset to the default "no finding" text rather than
                // emptied, so a record that lacks these elements keeps that default.
                kONJKROHASTTextBox.Text = "Özellik yok.";
                // Setting Checked raises CheckedChanged only when the value actually changes. The
                // handler wired to this box in the designer code therefore runs here only if the
                // box was ticked before the reset.
                bAGTETANOZCheckBox.Checked = false;
                // Controls that depend on a checkbox are disabled rather than cleared. Their Text
                // is blanked separately further down.
                bAGTETTRHComboBox.Enabled = false;
                bAGHEPATITCheckBox.Checked = false;
                // Assigned after the Checked line above, so this combo ends up disabled whatever a
                // handler reacting to that change did to it.
                bAGHEPATITTRHComboBox.Enabled = false;
                // The third vaccination date combo is disabled with no checkbox cleared beside it,
                // and its companion text box is not disabled here at all. That text box is only
                // emptied further down.
                bAGDIGER1TRHComboBox.Enabled = false;
                // The four family-history boxes share the same default text. The soyanne, soybaba,
                // soycocuk and soykarses elements replace it when the file has them.
                sOYGECMISANNETextBox.Text = "Özellik yok.";
                sOYGECMISBABATextBox.Text = "Özellik yok.";
                sOYGECMISCOCUKLARTextBox.Text = "Özellik yok.";
                sOYGECMISKARDESLERTextBox.Text = "Özellik yok.";
                // The symptom and illness checkboxes from here to bESINEHIRLENMESICheckBox have no
                // dependent control in this reset. Each one is simply cleared and is ticked again
                // only by its matching element in the loop below.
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
                // From here on, each history checkbox is followed by disabling its detail text
                // box, the same pattern as the vaccination pairs above. The detail text itself is
                // emptied later in the block.
                yATISCheckBox.Checked = false;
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
                // All smoking detail controls are disabled below, whichever of the three smoking
                // boxes ends up ticked. sIGARAEVETCheckBox and sIGARABIRAKMISCheckBox have
                // CheckedChanged handlers wired in the designer code, so clearing one that was
                // ticked runs its handler at this point.
                sIGARAEVETCheckBox.Checked = false;
                sIGARABIRAKMISAYComboBox.Enabled = false;
                sIGARAGUNDEKACADETTextBox.Enabled = false;
                sUREYILTextBox.Enabled = false;
                sUREAYComboBox.Enabled = false;
                sIGARABIRAKMISYILComboBox.Enabled = false;
                sIGARABIRAKMISAYComboBox.Enabled = false;
                // Smoking and alcohol both start with the "no" box ticked and the other two
                // unticked. Their detail fields are disabled, so the blank form shows a
                // non-smoking, non-drinking patient until the file says otherwise.
                sIGARAHAYIRCheckBox.Checked = true;
                sIGARABIRAKMISCheckBox.Checked = false;
                aLKOLEVETCheckBox.Checked = false;
                aLKOLBIRAKMISCheckBox.Checked = false;
                // Alcohol follows the smoking reset, except that here the "no" box is ticked after
                // the other two are cleared rather than before.
                aLKOLHAYIRCheckBox.Checked = true;
                aLKOLSUREYILComboBox.Enabled = false;
                aLKOLSUREAYComboBox.Enabled = false;
                aLKOLBIRAKMISYILComboBox.Enabled = false;
                aLKOLBIRAKMISAYComboBox.Enabled = false;
                // The frequency combo is disabled together with the duration and quit-time combos,
                // so no drinking detail can be edited on the blank form until something enables
                // them again.
                aLKOLSIKLIKCombobox.Enabled = false;
                // The grid has to be emptied here. The previous-job loader below adds a row when
                // it meets each dsektorN element and then writes to row N by fixed index. Any
                // leftover rows would shift the new data away from row 0.
                dataGridView1.Rows.Clear();
                // Every field the file can fill is emptied, so a record that lacks an element
                // shows none of the previous record's value.
                cARITextBox.Text = "";
                // The workplace fields are emptied here. The cari, kurulus, istel, isadres,
                // tehlikesinif and ssk elements refill them when present.
                kURULUSTextBox.Text = "";
                iSYERITELTextBox.Text = "";
                aDRESTextBox.Text = "";
                // Combo boxes are cleared through Text, which also blanks a typed value that is
                // not one of the listed items.
                tEHLIKESINIFIComboBox.Text = "";
                sSKSICILNOTextBox.Text = "";
                // The vaccination year combos keep the fixed year lists added in the designer
                // code. Only the shown text is cleared.
                bAGHEPATITTRHComboBox.Text = "";
                bAGTETTRHComboBox.Text = "";
                // Emptying this box changes its Text only if it held something, and only then does
                // the TextChanged handler wired in the designer code run.
                bAGDIGER1TextBox.Text = "";
                bAGDIGER1TRHComboBox.Text = "";
                yATISTANITextBox.Text = "";
                nEAMELIYATITextBox.Text = "";
                nEISKAZASITextBox.Text = "";
                mESLEKHASTTANITextBox.Text = "";
                nEVEORANITextBox.Text = "";
                nETEDAVIGORTextBox.Text = "";
                mESLEGITextBox.Text = "";
                cALISTIGIBOLUMTextBox.Text = "";
                yAPTIGIISTextBox.Text = "";
                // Personal fields are blanked so that a file without, for example, a tcno element
                // leaves that box empty instead of showing the earlier patient's number.
                aDITextBox.Text = "";
                tCNOTextBox.Text = "";
                mEDENIDURUMComboBox.Text = "";
                cINSComboBox.Text = "";
                cOCUKSAYISITextBox.Text = "";
                eGITIMComboBox.Text = "";
                eVADRESITextBox.Text = "";
                kANGRUBUTextBox.Text = "";
                // The date picker gets today's date as a short date string in the current culture.
                // The "dt" element below overwrites it only when the file has one.
                dTDateTimePicker.Text = DateTime.Now.ToShortDateString();
                // The picker parses text assigned to it as a date in the current culture. The "dt"
                // element's text goes through the same parse, so a date it cannot read makes that
                // assignment throw and ends the load in the catch below.
                tELTextBox.Text = "";
                // The smoking and alcohol duration combos are cleared here as well as disabled
                // above. A "yes" box ticked from the file therefore still shows empty durations
                // unless their own elements are present.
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




            // When the dialog is cancelled, the path stays empty. Constructing the reader with an
            // empty path then throws, so control goes to the second catch and the "Hata" box is
            // shown after the information message.
            String adres = String.Empty;  //dosyanin tam yolu
            // Starts as null so the error handler can tell whether a reader was created before it
            // tries to close one.
            XmlTextReader okuyucu = null;
            string id;

            // The dialog title and filter are set on every call, so the picker only lists .xml
            // files.
            try { //aç1lacak dosya ayarlar1 belirlenlerek dosya aç1l1r   

                // The title and filter are assigned before ShowDialog, so they apply to this
                // showing of the picker.
                DosyaAc.Title = "anamnez al";
                DosyaAc.Filter = "xml Dosyaları (XML)|*.xml";
                // ShowDialog blocks until the user closes the picker. Only an OK result puts a
                // path into adres.
                if (DosyaAc.ShowDialog() == DialogResult.OK)
                {
                    // FileName is the full path of the chosen file. The reader below opens it by
                    // path.
                    adres = DosyaAc.FileName;
                }
                else
                {
                    // Resetting the path keeps the cancel case on the empty-path route described
                    // above.
                    adres = String.Empty;
                    // Cancelling is reported as information. No path from an earlier successful
                    // pick is reused, because adres is a local that starts empty on every click.
                    MessageBox.Show("anemnez seçimi ", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch
            {
                // If showing the dialog throws, adres is still empty from its declaration, so the
                // read below takes the same empty-path failure route as a cancel.
                MessageBox.Show("anemnez seçimi", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs after a cancel or a dialog failure too, because nothing returns early. Tag
            // names are compared with ==, so matching is exact and case-sensitive, and
            // "iskazasıok" or "sigarahayırok" match only with the same dotless ı. Boolean elements
            // go through Convert.ToBoolean, which accepts only "True" or "False" in any letter
            // case with surrounding spaces ignored. Any other text, including the empty value of
            // an element with no content, throws and jumps to the catch, leaving later elements
            // unread.
            try
            {
                // XmlTextReader streams the file forward-only. Elements are handled in document
                // order, one node at a time, and no tree is built.
                okuyucu = new XmlTextReader(adres); //xml sat1r okuyaca1z
                // With the resolver cleared, external resources referenced by the file, such as an
                // external DTD or entities, are not fetched while reading.
                okuyucu.XmlResolver = null;
                // Each pass looks at one node. Only element start nodes whose name matches a known
                // tag are used. Any other node, and any unknown tag, is skipped without error.
                // An empty field has no text, so its Read lands on the next element, which the
                // next pass then handles without reading past it.
                bool oku = true;
                // The short-circuit skips Read when oku is false, so the node the previous pass
                // stopped on is examined again as a fresh node. Example: adi at depth 1 is
                // matched, its inner Read lands on text at depth 2, oku stays true, and the next
                // Read moves on to the closing tag. Had the inner Read landed on a child element
                // at depth 2, oku would be false and that child would be handled without an extra
                // Read.
                while (!oku || okuyucu.Read())
                {
                    // Captured before any branch calls Read, so it holds the depth of the node
                    // that was matched, not of the node the branch moved to.
                    int derinlik = okuyucu.Depth;
                    // The id attribute of Layer1 is read into a local variable and not used
                    // anywhere else in this method.
                    if ((okuyucu.Name == "Layer1") && (okuyucu.NodeType == XmlNodeType.Element))
                    { id = okuyucu.GetAttribute("id"); }
                    else if ((okuyucu.Name == "adi") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aDITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "tcno") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.tCNOTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "cns") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.cINSComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "medeni") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mEDENIDURUMComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "cocuk") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.cOCUKSAYISITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "egitim") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.eGITIMComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "tel") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.tELTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "evadres") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.eVADRESITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "dt") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dTDateTimePicker.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "kangrp") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.kANGRUBUTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "konj") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.kONJKROHASTTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "soyanne") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sOYGECMISANNETextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "soybaba") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sOYGECMISBABATextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "soycocuk") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sOYGECMISCOCUKLARTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "soykarses") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sOYGECMISKARDESLERTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "baghepok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bAGHEPATITCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "bagheptrh") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bAGHEPATITTRHComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "bagtetok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bAGTETANOZCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "bagdiger") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bAGDIGER1TextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "bagdigertrh") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bAGDIGER1TRHComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "yatisok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.yATISCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "yatistani") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.yATISTANITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "ameliyatok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aMELIYATCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "neameliyat") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.nEAMELIYATITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "iskazasıok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.iSKAZASICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "neiskazasi") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.nEISKAZASITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "meslekhastok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mESLEKHASTCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "meslekhasttani") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mESLEKHASTTANITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "maluliyetok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mALULIYETCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "neveorani") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.nEVEORANITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "tedavigorok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.tEDAVIGORCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "netedavi") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.nETEDAVIGORTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "sigarahayırok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARAHAYIRCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sigaraevetok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARAEVETCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sigarabirakok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARABIRAKMISCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sureay") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sUREAYComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "sureyil") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sUREYILTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "sigaragunde") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARAGUNDEKACADETTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "sigarabirakmisay") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARABIRAKMISAYComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "sigarabirakmisyil") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIGARABIRAKMISYILComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "alkolhayirok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLHAYIRCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "alkolevetok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLEVETCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "alkolbirakok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLBIRAKMISCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "alkolsureay") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLSUREAYComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "alkolsureyil") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLSUREYILComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "alkolsiklik") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLSIKLIKCombobox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "alkolbirakay") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLBIRAKMISAYComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "alkolbirakyil") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aLKOLBIRAKMISYILComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "balgamok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bALGAMLIOKSURUKCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "nefesok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.nEFESDARLIGICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "gogusok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.gOGUSAGRISICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "carpintiok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.cARPINTICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sirtagrisiok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sIRTAGRISICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "ishalok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.iSHALKABIZLIKCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "eklemok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.eKLEMAGRISICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "kalpok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.kALPHASTCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sekerok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sEKERHASTCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "bobrekok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bOBREKRAHATSIZLIGICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sarilikok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sARILIKCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "mideok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mIDEONIKIPARULSERICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "istmeok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.iSITMEKAYBICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "gormeok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.gORMEBOZUKLUGUCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "sinirok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sINIRSISTEMIHASTCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "deriok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dERIHASTCheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "besinok") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.bESINEHIRLENMESICheckBox.Checked = Convert.ToBoolean(okuyucu.Value); }
                    else if ((okuyucu.Name == "cari") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.cARITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "kurulus") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.kURULUSTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "istel") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.iSYERITELTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "isadres") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.aDRESTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "tehlikesinif") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.tEHLIKESINIFIComboBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "ssk") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.sSKSICILNOTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "meslek") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.mESLEGITextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "bolum") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.cALISTIGIBOLUMTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "yaptigiis") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.yAPTIGIISTextBox.Text = okuyucu.Value; }
                    else if ((okuyucu.Name == "dsektor0") && (okuyucu.NodeType == XmlNodeType.Element))
                    { dataGridView1.Rows.Add(); okuyucu.Read(); this.dataGridView1[0, 0].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dyaptigi0") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[1, 0].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dbastrh0") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[2, 0].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dayrtrh0") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[3, 0].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dsektor1") && (okuyucu.NodeType == XmlNodeType.Element))
                    { dataGridView1.Rows.Add(); okuyucu.Read(); this.dataGridView1[0, 1].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dyaptigi1") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[1, 1].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dbastrh1") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[2, 1].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dayrtrh1") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[3, 1].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dsektor2") && (okuyucu.NodeType == XmlNodeType.Element))
                    { dataGridView1.Rows.Add(); okuyucu.Read(); this.dataGridView1[0, 2].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dyaptigi2") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[1, 2].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dbastrh2") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[2, 2].Value = okuyucu.Value; }
                    else if ((okuyucu.Name == "dayrtrh2") && (okuyucu.NodeType == XmlNodeType.Element))
                    { okuyucu.Read(); this.dataGridView1[3, 2].Value = okuyucu.Value; }

                    // For a node no branch handled, and for Layer1, the reader has not moved, so
                    // the current node's depth equals derinlik and oku is always true. Only a
                    // branch whose inner Read reached a deeper element sets it to false.
                    oku = !(okuyucu.NodeType == XmlNodeType.Element && okuyucu.Depth > derinlik);
                }
                // Reached only when Read returns false at the end of the file. By then the grid
                // holds the rows added by the dsektor0, dsektor1 and dsektor2 branches, which are
                // the only ones that add rows. The other fields of row N are written by fixed
                // index, so they rely on that row existing and must come after their dsektorN
                // element. dsektor3 and later are unknown tags and are ignored.
                okuyucu.Close();
            }
            catch
            {
                // One generic message covers all load failures: a missing file, malformed XML, a
                // bad boolean or date value, or a grid index error. Whatever was loaded before the
                // failure stays on the form, and the file is released.
                if (okuyucu != null) okuyucu.Close();
                // Shown with no caption or icon and without naming the element or value that
                // failed, so the user cannot tell which part of the file stopped the load.
                MessageBox.Show("Hata");
            }
        }
    }
}
