/*
 * Collects a worker's pre-examination history on one Windows form and saves it as one XML file per
 * worker. The Load handler shows a notice and then puts the controls into a default state: health
 * and history boxes unchecked, their detail inputs disabled, family-history fields set to "Özellik
 * yok.", and "no" pre-selected for smoking and alcohol. The save handler runs its checks in a
 * fixed order and stops at the first one that fails, showing its message. Only after every check
 * passes does it write every control's value, in a fixed element order, to the kayitlar folder
 * under the application's startup path. The form's controls are the only state the two handlers
 * share.
 */
using System;
using System.Windows.Forms;
using System.Xml;
namespace ANAMNEZ
{
	public partial class ANAMNEZALMA : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ANAMNEZALMA()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the form loads and sets the starting values that the save handler later reads,
		/// so a worker who changes nothing is saved with these defaults.
		/// </summary>
		private void ANAMNEZALMA_Load(object sender, System.EventArgs e)
		{
			// MessageBox.Show is modal, so none of the defaults below are applied until the user
			// closes this notice.
			MessageBox.Show("belvaNorasistan muayene öncesi çalışan anamnezlerinin alınması amacı ile hazırlanmıştır. İşyerlerine, sekreterya bilgisayarlarına veya usb diske kurulabilinir. Oluşturduğu anamnez dosyaları muayene esnasında belvaNordoktor ve belvaNorisgb programlarına alınabilinir. Oluşturulan anamnez dosyalarını yüklediğiniz sürücü harfi örneğin C:\\iSGDATAasistan\\kayitlar klasöründen alabilirsiniz");
			// An exception on any assignment skips every assignment after it and is discarded by
			// the empty catch, so the form still opens, only partly defaulted.
			try
			{

				// These preset texts are what gets saved for the family and related-history fields
				// if the user leaves them unchanged.
				kONJKROHASTTextBox.Text="Özellik yok.";
				bAGTETANOZCheckBox.Checked=false;
				// Each vaccination date selector starts disabled while its checkbox is unchecked;
				// the third one has no checkbox set here.
				bAGTETTRHComboBox.Enabled=false;
				bAGHEPATITCheckBox.Checked=false;
				bAGHEPATITTRHComboBox.Enabled=false;
				bAGDIGER1TRHComboBox.Enabled=false;
				sOYGECMISANNETextBox.Text="Özellik yok.";
				sOYGECMISBABATextBox.Text="Özellik yok.";
				sOYGECMISCOCUKLARTextBox.Text="Özellik yok.";
				sOYGECMISKARDESLERTextBox.Text="Özellik yok.";
				bALGAMLIOKSURUKCheckBox.Checked=false;
				nEFESDARLIGICheckBox.Checked=false;
				gOGUSAGRISICheckBox.Checked=false;
				cARPINTICheckBox.Checked=false;
				sIRTAGRISICheckBox.Checked=false;
				iSHALKABIZLIKCheckBox.Checked=false;
				eKLEMAGRISICheckBox.Checked=false;
				kALPHASTCheckBox.Checked=false;
				sEKERHASTCheckBox.Checked=false;
				bOBREKRAHATSIZLIGICheckBox.Checked=false;
				sARILIKCheckBox.Checked=false;
				mIDEONIKIPARULSERICheckBox.Checked=false;
				iSITMEKAYBICheckBox.Checked=false;
				gORMEBOZUKLUGUCheckBox.Checked=false;
				sINIRSISTEMIHASTCheckBox.Checked=false;
				dERIHASTCheckBox.Checked=false;
				bESINEHIRLENMESICheckBox.Checked=false;
				// Each yes/no checkbox in this block starts unchecked and its detail input
				// disabled; the disabled input's text is still written on save.
				yATISCheckBox.Checked=false;
				yATISTANITextBox.Enabled=false;
				aMELIYATCheckBox.Checked=false;
				nEAMELIYATITextBox.Enabled=false;
				iSKAZASICheckBox.Checked=false;
				nEISKAZASITextBox.Enabled=false;
				mESLEKHASTCheckBox.Checked=false;
				mESLEKHASTTANITextBox.Enabled=false;
				mALULIYETCheckBox.Checked=false;
				nEVEORANITextBox.Enabled=false;
				tEDAVIGORCheckBox.Checked=false;
				nETEDAVIGORTextBox.Enabled=false;
				// Smoking starts as "no" with the other two choices cleared and every duration,
				// quit-time and daily-count input disabled.
				sIGARAEVETCheckBox.Checked=false;
				sIGARABIRAKMISAYComboBox.Enabled=false;
				sIGARAGUNDEKACADETTextBox.Enabled=false;
				sUREYILTextBox.Enabled=false;
				sUREAYComboBox.Enabled=false;
				sIGARABIRAKMISYILComboBox.Enabled=false;
				sIGARABIRAKMISAYComboBox.Enabled=false;
				sIGARAHAYIRCheckBox.Checked=true;
				sIGARABIRAKMISCheckBox.Checked=false;
				// Alcohol follows the same pattern as smoking: "no" checked, the other two choices
				// cleared, every detail selector disabled.
				aLKOLEVETCheckBox.Checked=false;
				aLKOLBIRAKMISCheckBox.Checked=false;
				aLKOLHAYIRCheckBox.Checked=true;
				aLKOLSUREYILComboBox.Enabled=false;
				aLKOLSUREAYComboBox.Enabled=false;
				aLKOLBIRAKMISYILComboBox.Enabled=false;
				aLKOLBIRAKMISAYComboBox.Enabled=false;
				aLKOLSIKLIKCombobox.Enabled=false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Validates the form and, if every check passes, writes one XML file for the worker; any
		/// exception, including a failed date parse or file creation, ends in the catch and shows
		/// "Hata".
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			// Declared outside the try so the catch can close a file that was already opened.
			XmlTextWriter xmlOlustur=null;
			try 
			{
				// Name and ID number are checked first because together they form the file name.
				if(aDITextBox.Text==string.Empty || tCNOTextBox.Text==string.Empty)
				{
					MessageBox.Show("Adı soyadı ve TC no boş olamaz");
					return;
				}
				// True when the birth date is later than the date sixteen years ago today; for a
				// birth date one day after that cutoff the prompt appears. Convert.ToDateTime
				// parses the picker's Text with the current culture and throws if it cannot.
				if(System.DateTime.Now.AddYears(-16)<Convert.ToDateTime(dTDateTimePicker.Text))
				{
					// "Yes" falls through to the remaining checks; any other answer stops the
					// save.
					if(MessageBox.Show("Çalışan yaşı 16 dan küçük devam edecekmisiniz","ÇALIŞAN YAŞI KÜÇÜK UYARISI",MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
					
					}
					else
					{
						return;
					}
				}

				// Only the character count is checked, so any 11 characters pass.
				if(tCNOTextBox.Text.Length!=11)
				{
					MessageBox.Show("TCNO 11 karekter olmalıdır");
					return;
				}
				// These are three independent checkboxes, so this only requires at least one of
				// them; more than one checked is not rejected here.
				if(sIGARAHAYIRCheckBox.Checked==false && sIGARAEVETCheckBox.Checked==false && sIGARABIRAKMISCheckBox.Checked==false)
				{
					MessageBox.Show("Sigara kullanımı seçilmedi");
					return;
				}
				// The current-smoker case needs a duration in months and years plus a daily count.
				if(sIGARAEVETCheckBox.Checked==true)
				{
					if(sUREAYComboBox.Text==string.Empty || sUREYILTextBox.Text==string.Empty)
					{
						MessageBox.Show("Sigara içme süresi ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
					if(sIGARAGUNDEKACADETTextBox.Text==string.Empty)
					{
						MessageBox.Show("Sigara günde içilen adet bilgisi yazılmalı");
						return;
					}
				}
				// The quit case needs the same fields as a current smoker plus how long ago
				// smoking stopped; if both boxes are checked, both blocks run.
				if(sIGARABIRAKMISCheckBox.Checked==true)
				{
					if(sUREAYComboBox.Text==string.Empty || sUREYILTextBox.Text==string.Empty)
					{
						MessageBox.Show("Sigara içme süresi ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
					if(sIGARAGUNDEKACADETTextBox.Text==string.Empty)
					{
						MessageBox.Show("Sigara günde içilen adet bilgisi yazılmalı");
						return;
					}
					if(sIGARABIRAKMISAYComboBox.Text==string.Empty || sIGARABIRAKMISYILComboBox.Text==string.Empty)
					{
						MessageBox.Show("Sigara bırakılalı geçen zaman ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
				}
				// Same rule as for smoking: at least one of the three alcohol checkboxes must be
				// checked.
				if(aLKOLHAYIRCheckBox.Checked==false && aLKOLEVETCheckBox.Checked==false && aLKOLBIRAKMISCheckBox.Checked==false)
				{
					MessageBox.Show("Alkol kullanımı seçilmedi");
					return;
				}
				// A current drinker needs a duration in months and years and a frequency.
				if(aLKOLEVETCheckBox.Checked==true)
				{
					if(aLKOLSUREAYComboBox.Text==string.Empty || aLKOLSUREYILComboBox.Text==string.Empty)
					{
						MessageBox.Show("Alkol içme süresi ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
					if(aLKOLSIKLIKCombobox.Text==string.Empty)
					{
						MessageBox.Show("Alkol içme sıklığı bilgisi yazılmalı");
						return;
					}
				}
				// The quit case repeats the current-drinker checks and also needs the time since
				// quitting.
				if(aLKOLBIRAKMISCheckBox.Checked==true)
				{
					if(aLKOLSUREAYComboBox.Text==string.Empty || aLKOLSUREYILComboBox.Text==string.Empty)
					{
						MessageBox.Show("Alkol içme süresi ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
					if(aLKOLSIKLIKCombobox.Text==string.Empty)
					{
						MessageBox.Show("Alkol içme sıklığı bilgisi yazılmalı");
						return;
					}
					if(aLKOLBIRAKMISAYComboBox.Text==string.Empty || aLKOLBIRAKMISYILComboBox.Text==string.Empty)
					{
						MessageBox.Show("Alkol bırakılalı geçen zaman ay ve yıl bilgilerindeki eksiklikler tamamlanmalı");
						return;
					}
				}
				// For the name X and number 12345678901 this gives "X 12345678901", which becomes
				// both the file name and the root element's id.
				string dosyaadi=aDITextBox.Text+" "+tCNOTextBox.Text;
				// Passing a null encoding makes XmlTextWriter write UTF-8; an existing file for
				// the same name and number is overwritten, and a missing kayitlar folder makes the
				// constructor throw into the catch.
				xmlOlustur=new XmlTextWriter(Application.StartupPath+"\\kayitlar\\"+dosyaadi+".xml",null);
				xmlOlustur.Formatting=Formatting.Indented;
				xmlOlustur.WriteStartDocument();
				// The root element carries the file name as its id attribute.
				xmlOlustur.WriteStartElement("Layer1");
				xmlOlustur.WriteAttributeString("id",dosyaadi);
				// No element is closed before the next one opens, so each element nests inside the
				// previous one after its text, forming one deep chain; a reader must follow that
				// nesting and order.
				xmlOlustur.WriteStartElement("adi");
				xmlOlustur.WriteString(aDITextBox.Text);
				xmlOlustur.WriteStartElement("tcno");
				xmlOlustur.WriteString(tCNOTextBox.Text);
				xmlOlustur.WriteStartElement("cns");
				xmlOlustur.WriteString(cINSComboBox.Text);
				xmlOlustur.WriteStartElement("medeni");
				xmlOlustur.WriteString(mEDENIDURUMComboBox.Text);
				xmlOlustur.WriteStartElement("cocuk");
				xmlOlustur.WriteString(cOCUKSAYISITextBox.Text);
				xmlOlustur.WriteStartElement("egitim");
				xmlOlustur.WriteString(eGITIMComboBox.Text);
				xmlOlustur.WriteStartElement("tel");
				xmlOlustur.WriteString(tELTextBox.Text);
				xmlOlustur.WriteStartElement("evadres");
				xmlOlustur.WriteString(eVADRESITextBox.Text);
				xmlOlustur.WriteStartElement("dt");
				// Saved as the picker's displayed text, so its format follows the picker and
				// culture rather than a fixed pattern.
				xmlOlustur.WriteString(dTDateTimePicker.Text);
				xmlOlustur.WriteStartElement("kangrp");
				xmlOlustur.WriteString(kANGRUBUTextBox.Text);
				xmlOlustur.WriteStartElement("konj");
				xmlOlustur.WriteString(kONJKROHASTTextBox.Text);
				xmlOlustur.WriteStartElement("soyanne");
				xmlOlustur.WriteString(sOYGECMISANNETextBox.Text);
				xmlOlustur.WriteStartElement("soybaba");
				xmlOlustur.WriteString(sOYGECMISBABATextBox.Text);
				xmlOlustur.WriteStartElement("soycocuk");
				xmlOlustur.WriteString(sOYGECMISCOCUKLARTextBox.Text);
				xmlOlustur.WriteStartElement("soykarses");
				xmlOlustur.WriteString(sOYGECMISKARDESLERTextBox.Text);
                
				xmlOlustur.WriteStartElement("baghepok");
				// Checkbox states are written with bool.ToString, giving "True" or "False".
				xmlOlustur.WriteString(bAGHEPATITCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("bagheptrh");
				xmlOlustur.WriteString(bAGHEPATITTRHComboBox.Text);
				xmlOlustur.WriteStartElement("bagtetok");
				xmlOlustur.WriteString(bAGTETANOZCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("bagdiger");
				xmlOlustur.WriteString(bAGDIGER1TextBox.Text);
				xmlOlustur.WriteStartElement("bagdigertrh");
				xmlOlustur.WriteString(bAGDIGER1TRHComboBox.Text);
				xmlOlustur.WriteStartElement("yatisok");
				xmlOlustur.WriteString(yATISCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("yatistani");
				xmlOlustur.WriteString(yATISTANITextBox.Text);
				xmlOlustur.WriteStartElement("ameliyatok");
				xmlOlustur.WriteString(aMELIYATCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("neameliyat");
				xmlOlustur.WriteString(nEAMELIYATITextBox.Text);
				// The element name uses the dotless ı, so a reader must match this exact spelling;
				// the same holds for sigarahayırok below.
				xmlOlustur.WriteStartElement("iskazasıok");
				xmlOlustur.WriteString(iSKAZASICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("neiskazasi");
				xmlOlustur.WriteString(nEISKAZASITextBox.Text);
				xmlOlustur.WriteStartElement("meslekhastok");
				xmlOlustur.WriteString(mESLEKHASTCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("meslekhasttani");
				xmlOlustur.WriteString(mESLEKHASTTANITextBox.Text);
				xmlOlustur.WriteStartElement("maluliyetok");
				xmlOlustur.WriteString(mALULIYETCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("neveorani");
				xmlOlustur.WriteString(nEVEORANITextBox.Text);
				xmlOlustur.WriteStartElement("tedavigorok");
				xmlOlustur.WriteString(tEDAVIGORCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("netedavi");
				xmlOlustur.WriteString(nETEDAVIGORTextBox.Text);
				xmlOlustur.WriteStartElement("sigarahayırok");
				xmlOlustur.WriteString(sIGARAHAYIRCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sigaraevetok");
				xmlOlustur.WriteString(sIGARAEVETCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sigarabirakok");
				xmlOlustur.WriteString(sIGARABIRAKMISCheckBox.Checked.ToString());
				// The duration fields are shared by the current-smoker and quit cases, so they
				// hold one value whichever box is checked.
				xmlOlustur.WriteStartElement("sureay");
				xmlOlustur.WriteString(sUREAYComboBox.Text);
				xmlOlustur.WriteStartElement("sureyil");
				xmlOlustur.WriteString(sUREYILTextBox.Text);
				xmlOlustur.WriteStartElement("sigaragunde");
				xmlOlustur.WriteString(sIGARAGUNDEKACADETTextBox.Text);
				xmlOlustur.WriteStartElement("sigarabirakmisay");
				xmlOlustur.WriteString(sIGARABIRAKMISAYComboBox.Text);
				xmlOlustur.WriteStartElement("sigarabirakmisyil");
				xmlOlustur.WriteString(sIGARABIRAKMISYILComboBox.Text);
				xmlOlustur.WriteStartElement("alkolhayirok");
				xmlOlustur.WriteString(aLKOLHAYIRCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("alkolevetok");
				xmlOlustur.WriteString(aLKOLEVETCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("alkolbirakok");
				xmlOlustur.WriteString(aLKOLBIRAKMISCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("alkolsureay");
				xmlOlustur.WriteString(aLKOLSUREAYComboBox.Text);
				xmlOlustur.WriteStartElement("alkolsureyil");
				xmlOlustur.WriteString(aLKOLSUREYILComboBox.Text);
				xmlOlustur.WriteStartElement("alkolsiklik");
				xmlOlustur.WriteString(aLKOLSIKLIKCombobox.Text);
				xmlOlustur.WriteStartElement("alkolbirakay");
				xmlOlustur.WriteString(aLKOLBIRAKMISAYComboBox.Text);
				xmlOlustur.WriteStartElement("alkolbirakyil");
				xmlOlustur.WriteString(aLKOLBIRAKMISYILComboBox.Text);
				xmlOlustur.WriteStartElement("balgamok");
				xmlOlustur.WriteString(bALGAMLIOKSURUKCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("nefesok");
				xmlOlustur.WriteString(nEFESDARLIGICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("gogusok");
				xmlOlustur.WriteString(gOGUSAGRISICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("carpintiok");
				xmlOlustur.WriteString(cARPINTICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sirtagrisiok");
				xmlOlustur.WriteString(sIRTAGRISICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("ishalok");
				xmlOlustur.WriteString(iSHALKABIZLIKCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("eklemok");
				xmlOlustur.WriteString(eKLEMAGRISICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("kalpok");
				xmlOlustur.WriteString(kALPHASTCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sekerok");
				xmlOlustur.WriteString(sEKERHASTCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("bobrekok");
				xmlOlustur.WriteString(bOBREKRAHATSIZLIGICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sarilikok");
				xmlOlustur.WriteString(sARILIKCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("mideok");
				xmlOlustur.WriteString(mIDEONIKIPARULSERICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("istmeok");
				xmlOlustur.WriteString(iSITMEKAYBICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("gormeok");
				xmlOlustur.WriteString(gORMEBOZUKLUGUCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("sinirok");
				xmlOlustur.WriteString(sINIRSISTEMIHASTCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("deriok");
				xmlOlustur.WriteString(dERIHASTCheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("besinok");
				xmlOlustur.WriteString(bESINEHIRLENMESICheckBox.Checked.ToString());
				xmlOlustur.WriteStartElement("cari");
				xmlOlustur.WriteString(cARITextBox.Text);
				xmlOlustur.WriteStartElement("kurulus");
				xmlOlustur.WriteString(kURULUSTextBox.Text);
				xmlOlustur.WriteStartElement("istel");
				xmlOlustur.WriteString(iSYERITELTextBox.Text);
				xmlOlustur.WriteStartElement("isadres");
				xmlOlustur.WriteString(aDRESTextBox.Text);
				xmlOlustur.WriteStartElement("tehlikesinif");
				xmlOlustur.WriteString(tEHLIKESINIFIComboBox.Text);
				xmlOlustur.WriteStartElement("ssk");
				xmlOlustur.WriteString(sSKSICILNOTextBox.Text);
				xmlOlustur.WriteStartElement("meslek");
				xmlOlustur.WriteString(mESLEGITextBox.Text);
				xmlOlustur.WriteStartElement("bolum");
				xmlOlustur.WriteString(cALISTIGIBOLUMTextBox.Text);
				xmlOlustur.WriteStartElement("yaptigiis");
				xmlOlustur.WriteString(yAPTIGIISTextBox.Text);
                
			
				// Stops before the last grid row: with RowCount 3, rows 0 and 1 are written; with
				// RowCount 0 or 1, no rows are written.
				for(int i=0;i<dataGridView1.RowCount-1;i++)
				{
					// The row index is appended to each element name, so row 0 gives dsektor0
					// through dayrtrh0 and row 1 gives dsektor1 through dayrtrh1; cells are read
					// by position 0 to 3.
					xmlOlustur.WriteStartElement("dsektor"+i);
					// An empty cell has a null Value, which Convert.ToString writes as an empty
					// element.
					xmlOlustur.WriteString(Convert.ToString(dataGridView1.Rows[i].Cells[0].Value));
					xmlOlustur.WriteStartElement("dyaptigi"+i);
					xmlOlustur.WriteString(Convert.ToString(dataGridView1.Rows[i].Cells[1].Value));
					xmlOlustur.WriteStartElement("dbastrh"+i);
					xmlOlustur.WriteString(Convert.ToString(dataGridView1.Rows[i].Cells[2].Value));
					xmlOlustur.WriteStartElement("dayrtrh"+i);
					xmlOlustur.WriteString(Convert.ToString(dataGridView1.Rows[i].Cells[3].Value));

				}
				// Closes only the innermost open element; WriteEndDocument then closes every
				// element still open, up to the root.
				xmlOlustur.WriteEndElement();
				xmlOlustur.WriteEndDocument();
				// Flush then Close write out all buffered output and release the file before
				// success is reported.
				xmlOlustur.Flush();
				xmlOlustur.Close(); 
			
				// Reached only after the file has been fully written and closed.
				MessageBox.Show("Başarılı");
			}
			catch
			{
				// A save that fails after the file was created still releases it.
				if(xmlOlustur!=null) xmlOlustur.Close();
				// The same message covers every failure, from a date parse error to a file error,
				// and no detail is shown.
				MessageBox.Show("Hata");
			}
		}
	}
}
