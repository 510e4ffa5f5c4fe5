/*
 * Sets docking, column spans, list items and event handlers for the form's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ANAMNEZ
{
    public partial class ANAMNEZALMA : Form
    {
        private void InitializeComponentPart2()
        {
            this.label10.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.label10, 6);
            this.label10.Dock = DockStyle.Fill;
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(362, 588);
            this.label10.Name = "label10";
            this.label10.Size = new Size(451, 25);
            this.label10.TabIndex = 135;
            this.label10.Text = "ALKOL KULLANIM DURUMU";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.bAGDIGER1TextBox.AutoCompleteCustomSource.AddRange(new string[]
			{
				"Zatüre aşısı",
				"Grip aşısı",
				"A hepatit"
			});
            this.bAGDIGER1TextBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.bAGDIGER1TextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.bAGDIGER1TextBox.Dock = DockStyle.Fill;
            this.bAGDIGER1TextBox.Location = new Point(625, 466);
            this.bAGDIGER1TextBox.Name = "bAGDIGER1TextBox";
            this.bAGDIGER1TextBox.Size = new Size(87, 20);
            this.bAGDIGER1TextBox.TabIndex = 29;
            this.bAGDIGER1TextBox.TextChanged += new EventHandler(this.bAGDIGER1TextBox_TextChanged);
            this.bAGTETANOZCheckBox.BackColor = Color.DarkCyan;
            this.tableLayoutPanel1.SetColumnSpan(this.bAGTETANOZCheckBox, 2);
            this.bAGTETANOZCheckBox.Dock = DockStyle.Fill;
            this.bAGTETANOZCheckBox.ForeColor = Color.White;
            this.bAGTETANOZCheckBox.Location = new Point(471, 441);
            this.bAGTETANOZCheckBox.Name = "bAGTETANOZCheckBox";
            this.bAGTETANOZCheckBox.Size = new Size(148, 19);
            this.bAGTETANOZCheckBox.TabIndex = 27;
            this.bAGTETANOZCheckBox.Text = "TETANOZ AŞISI:";
            this.bAGTETANOZCheckBox.UseVisualStyleBackColor = false;
            this.bAGTETANOZCheckBox.CheckedChanged += new EventHandler(this.bAGTETANOZCheckBox_CheckedChanged);
            this.bAGHEPATITCheckBox.BackColor = Color.DarkCyan;
            this.tableLayoutPanel1.SetColumnSpan(this.bAGHEPATITCheckBox, 2);
            this.bAGHEPATITCheckBox.Dock = DockStyle.Fill;
            this.bAGHEPATITCheckBox.ForeColor = Color.White;
            this.bAGHEPATITCheckBox.Location = new Point(471, 416);
            this.bAGHEPATITCheckBox.Name = "bAGHEPATITCheckBox";
            this.bAGHEPATITCheckBox.Size = new Size(148, 19);
            this.bAGHEPATITCheckBox.TabIndex = 25;
            this.bAGHEPATITCheckBox.Text = "HEPATİT AŞISI:";
            this.bAGHEPATITCheckBox.UseVisualStyleBackColor = false;
            this.bAGHEPATITCheckBox.CheckedChanged += new EventHandler(this.bAGHEPATITCheckBox_CheckedChanged);
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.DarkSlateGray;
            this.label11.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.label11, 5);
            this.label11.Dock = DockStyle.Fill;
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(471, 388);
            this.label11.Name = "label11";
            this.label11.Size = new Size(342, 25);
            this.label11.TabIndex = 136;
            this.label11.Text = "OLDUĞUNUZ AŞILAR ";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.DarkSlateGray;
            this.label7.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.label7, 4);
            this.label7.Dock = DockStyle.Fill;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(3, 363);
            this.label7.Name = "label7";
            this.label7.Size = new Size(462, 25);
            this.label7.TabIndex = 132;
            this.label7.Text = "AKRABALARINIZDAKİ SÜREKLİ HASTALIKLAR";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.DarkSlateGray;
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.label6, 9);
            this.label6.Dock = DockStyle.Fill;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(3, 238);
            this.label6.Name = "label6";
            this.label6.Size = new Size(810, 25);
            this.label6.TabIndex = 131;
            this.label6.Text = "ÇALIŞAN GENEL BİLGİLERİ";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.sIGARAEVETCheckBox.BackColor = Color.DarkCyan;
            this.tableLayoutPanel1.SetColumnSpan(this.sIGARAEVETCheckBox, 2);
            this.sIGARAEVETCheckBox.Dock = DockStyle.Fill;
            this.sIGARAEVETCheckBox.ForeColor = Color.White;
            this.sIGARAEVETCheckBox.Location = new Point(471, 516);
            this.sIGARAEVETCheckBox.Name = "sIGARAEVETCheckBox";
            this.sIGARAEVETCheckBox.Size = new Size(148, 19);
            this.sIGARAEVETCheckBox.TabIndex = 44;
            this.sIGARAEVETCheckBox.Text = "İÇİYORUM:";
            this.sIGARAEVETCheckBox.UseVisualStyleBackColor = false;
            this.sIGARAEVETCheckBox.CheckedChanged += new EventHandler(this.sIGARAEVETCheckBox_CheckedChanged);
            this.sIGARABIRAKMISCheckBox.BackColor = Color.DarkCyan;
            this.tableLayoutPanel1.SetColumnSpan(this.sIGARABIRAKMISCheckBox, 3);
            this.sIGARABIRAKMISCheckBox.Dock = DockStyle.Fill;
            this.sIGARABIRAKMISCheckBox.ForeColor = Color.White;
            this.sIGARABIRAKMISCheckBox.Location = new Point(625, 516);
            this.sIGARABIRAKMISCheckBox.Name = "sIGARABIRAKMISCheckBox";
            this.sIGARABIRAKMISCheckBox.Size = new Size(188, 19);
            this.sIGARABIRAKMISCheckBox.TabIndex = 45;
            this.sIGARABIRAKMISCheckBox.Text = "BIRAKTIM";
            this.sIGARABIRAKMISCheckBox.UseVisualStyleBackColor = false;
            this.sIGARABIRAKMISCheckBox.CheckedChanged += new EventHandler(this.sIGARABIRAKMISCheckBox_CheckedChanged);
            this.dTDateTimePicker.Dock = DockStyle.Fill;
            this.dTDateTimePicker.Format = DateTimePickerFormat.Short;
            this.dTDateTimePicker.Location = new Point(180, 341);
            this.dTDateTimePicker.Name = "dTDateTimePicker";
            this.dTDateTimePicker.Size = new Size(85, 20);
            this.dTDateTimePicker.TabIndex = 18;
            this.bAGHEPATITTRHComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.bAGHEPATITTRHComboBox.Dock = DockStyle.Fill;
            this.bAGHEPATITTRHComboBox.FormattingEnabled = true;
            this.bAGHEPATITTRHComboBox.Items.AddRange(new object[]
			{
				"2014",
				"2013",
				"2012",
				"2011",
				"2010",
				"2009",
				"2008",
				"2007",
				"2006",
				"2005",
				"2004",
				"2003",
				"2002",
				"2001",
				"2000",
				"1999",
				"1998",
				"1997",
				"1996",
				"1995",
				"1994",
				"1993",
				"1992",
				"1991",
				"1990"
			});
            this.bAGHEPATITTRHComboBox.Location = new Point(625, 416);
            this.bAGHEPATITTRHComboBox.Name = "bAGHEPATITTRHComboBox";
            this.bAGHEPATITTRHComboBox.Size = new Size(87, 21);
            this.bAGHEPATITTRHComboBox.TabIndex = 26;
            this.bAGTETTRHComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.bAGTETTRHComboBox.Dock = DockStyle.Fill;
            this.bAGTETTRHComboBox.FormattingEnabled = true;
            this.bAGTETTRHComboBox.Items.AddRange(new object[]
			{
				"2014",
				"2013",
				"2012",
				"2011",
				"2010",
				"2009",
				"2008",
				"2007",
				"2006",
				"2005",
				"2004",
				"2003",
				"2002",
				"2001",
				"2000",
				"1999",
				"1998",
				"1997",
				"1996",
				"1995",
				"1994",
				"1993",
				"1992",
				"1991",
				"1990"
			});
            this.bAGTETTRHComboBox.Location = new Point(625, 441);
            this.bAGTETTRHComboBox.Name = "bAGTETTRHComboBox";
            this.bAGTETTRHComboBox.Size = new Size(87, 21);
            this.bAGTETTRHComboBox.TabIndex = 28;
            this.bAGDIGER1TRHComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tableLayoutPanel1.SetColumnSpan(this.bAGDIGER1TRHComboBox, 2);
            this.bAGDIGER1TRHComboBox.Dock = DockStyle.Fill;
            this.bAGDIGER1TRHComboBox.FormattingEnabled = true;
            this.bAGDIGER1TRHComboBox.Items.AddRange(new object[]
			{
				"2014",
				"2013",
				"2012",
				"2011",
				"2010",
				"2009",
				"2008",
				"2007",
				"2006",
				"2005",
				"2004",
				"2003",
				"2002",
				"2001",
				"2000",
				"1999",
				"1998",
				"1997",
				"1996",
				"1995",
				"1994",
				"1993",
				"1992",
				"1991",
				"1990"
			});
            this.bAGDIGER1TRHComboBox.Location = new Point(718, 466);
            this.bAGDIGER1TRHComboBox.Name = "bAGDIGER1TRHComboBox";
            this.bAGDIGER1TRHComboBox.Size = new Size(95, 21);
            this.bAGDIGER1TRHComboBox.TabIndex = 30;
            this.sUREAYComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.sUREAYComboBox.Dock = DockStyle.Fill;
            this.sUREAYComboBox.FormattingEnabled = true;
            this.sUREAYComboBox.Items.AddRange(new object[]
			{
				"0 AY",
				"1 AY",
				"2 AY",
				"3 AY",
				"4 AY",
				"5 AY",
				"6 AY",
				"7 AY",
				"8 AY",
				"9 AY",
				"10 AY",
				"11 AY",
				"12 AY"
			});
            this.sUREAYComboBox.Location = new Point(471, 541);
            this.sUREAYComboBox.Name = "sUREAYComboBox";
            this.sUREAYComboBox.Size = new Size(57, 21);
            this.sUREAYComboBox.TabIndex = 46;
            this.sUREYILTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.sUREYILTextBox.Dock = DockStyle.Fill;
            this.sUREYILTextBox.FormattingEnabled = true;
            this.sUREYILTextBox.Items.AddRange(new object[]
			{
				"0 YIL",
				"1 YIL",
				"2 YIL",
				"3 YIL",
				"4 YIL",
				"5 YIL",
				"6 YIL",
				"7 YIL",
				"10 YIL",
				"15 YIL",
				"20 YIL",
				"25 YIL",
				"30 YIL",
				"40 YIL",
				"50 YIL"
			});
            this.sUREYILTextBox.Location = new Point(534, 541);
            this.sUREYILTextBox.Name = "sUREYILTextBox";
            this.sUREYILTextBox.Size = new Size(85, 21);
            this.sUREYILTextBox.TabIndex = 47;
            this.sIGARABIRAKMISAYComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.sIGARABIRAKMISAYComboBox.Dock = DockStyle.Fill;
            this.sIGARABIRAKMISAYComboBox.FormattingEnabled = true;
            this.sIGARABIRAKMISAYComboBox.Items.AddRange(new object[]
			{
				"0 AY",
				"1 AY",
				"2 AY",
				"3 AY",
				"4 AY",
				"5 AY",
				"6 AY",
				"7 AY",
				"8 AY",
				"9 AY",
				"10 AY",
				"11 AY",
				"12 AY"
			});
            this.sIGARABIRAKMISAYComboBox.Location = new Point(625, 566);
            this.sIGARABIRAKMISAYComboBox.Name = "sIGARABIRAKMISAYComboBox";
            this.sIGARABIRAKMISAYComboBox.Size = new Size(87, 21);
            this.sIGARABIRAKMISAYComboBox.TabIndex = 49;
            this.aLKOLBIRAKMISAYComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.aLKOLBIRAKMISAYComboBox.Dock = DockStyle.Top;
            this.aLKOLBIRAKMISAYComboBox.FormattingEnabled = true;
            this.aLKOLBIRAKMISAYComboBox.Items.AddRange(new object[]
			{
				"0 AY",
				"1 AY",
				"2 AY",
				"3 AY",
				"4 AY",
				"5 AY",
				"6 AY",
				"7 AY",
				"8 AY",
				"9 AY",
				"10 AY",
				"11 AY",
				"12 AY"
			});
            this.aLKOLBIRAKMISAYComboBox.Location = new Point(625, 666);
            this.aLKOLBIRAKMISAYComboBox.Name = "aLKOLBIRAKMISAYComboBox";
            this.aLKOLBIRAKMISAYComboBox.Size = new Size(87, 21);
            this.aLKOLBIRAKMISAYComboBox.TabIndex = 57;
            this.sIGARABIRAKMISYILComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tableLayoutPanel1.SetColumnSpan(this.sIGARABIRAKMISYILComboBox, 2);
            this.sIGARABIRAKMISYILComboBox.Dock = DockStyle.Fill;
            this.sIGARABIRAKMISYILComboBox.FormattingEnabled = true;
            this.sIGARABIRAKMISYILComboBox.Items.AddRange(new object[]
			{
				"0 YIL",
				"1 YIL",
				"2 YIL",
				"3 YIL",
				"4 YIL",
				"5 YIL",
				"6 YIL",
				"7 YIL",
				"10 YIL",
				"15 YIL",
				"20 YIL",
				"25 YIL",
				"30 YIL",
				"40 YIL",
				"50 YIL"
			});
            this.sIGARABIRAKMISYILComboBox.Location = new Point(718, 566);
            this.sIGARABIRAKMISYILComboBox.Name = "sIGARABIRAKMISYILComboBox";
            this.sIGARABIRAKMISYILComboBox.Size = new Size(95, 21);
            this.sIGARABIRAKMISYILComboBox.TabIndex = 50;
            this.aLKOLBIRAKMISYILComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tableLayoutPanel1.SetColumnSpan(this.aLKOLBIRAKMISYILComboBox, 2);
            this.aLKOLBIRAKMISYILComboBox.Dock = DockStyle.Top;
            this.aLKOLBIRAKMISYILComboBox.FormattingEnabled = true;
            this.aLKOLBIRAKMISYILComboBox.Items.AddRange(new object[]
			{
				"0 YIL",
				"1 YIL",
				"2 YIL",
				"3 YIL",
				"4 YIL",
				"5 YIL",
				"6 YIL",
				"7 YIL",
				"10 YIL",
				"15 YIL",
				"20 YIL",
				"25 YIL",
				"30 YIL",
				"40 YIL",
				"50 YIL"
			});
            this.aLKOLBIRAKMISYILComboBox.Location = new Point(718, 666);
            this.aLKOLBIRAKMISYILComboBox.Name = "aLKOLBIRAKMISYILComboBox";
            this.aLKOLBIRAKMISYILComboBox.Size = new Size(95, 21);
            this.aLKOLBIRAKMISYILComboBox.TabIndex = 58;
            this.aLKOLSUREYILComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.aLKOLSUREYILComboBox.Dock = DockStyle.Fill;
            this.aLKOLSUREYILComboBox.FormattingEnabled = true;
            this.aLKOLSUREYILComboBox.Items.AddRange(new object[]
			{
				"0 YIL",
				"1 YIL",
				"2 YIL",
				"3 YIL",
				"4 YIL",
				"5 YIL",
				"6 YIL",
				"7 YIL",
				"10 YIL",
				"15 YIL",
				"20 YIL",
				"25 YIL",
				"30 YIL",
				"40 YIL",
				"50 YIL"
			});
            this.aLKOLSUREYILComboBox.Location = new Point(534, 641);
            this.aLKOLSUREYILComboBox.Name = "aLKOLSUREYILComboBox";
            this.aLKOLSUREYILComboBox.Size = new Size(85, 21);
            this.aLKOLSUREYILComboBox.TabIndex = 55;
            this.aLKOLSUREAYComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.aLKOLSUREAYComboBox.Dock = DockStyle.Fill;
            this.aLKOLSUREAYComboBox.FormattingEnabled = true;
            this.aLKOLSUREAYComboBox.Items.AddRange(new object[]
			{
				"0 AY",
				"1 AY",
				"2 AY",
				"3 AY",
				"4 AY",
				"5 AY",
				"6 AY",
				"7 AY",
				"8 AY",
				"9 AY",
				"10 AY",
				"11 AY",
				"12 AY"
			});
            this.aLKOLSUREAYComboBox.Location = new Point(471, 641);
            this.aLKOLSUREAYComboBox.Name = "aLKOLSUREAYComboBox";
            this.aLKOLSUREAYComboBox.Size = new Size(57, 21);
            this.aLKOLSUREAYComboBox.TabIndex = 54;
            this.aLKOLSIKLIKCombobox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tableLayoutPanel1.SetColumnSpan(this.aLKOLSIKLIKCombobox, 2);
            this.aLKOLSIKLIKCombobox.Dock = DockStyle.Fill;
            this.aLKOLSIKLIKCombobox.FormattingEnabled = true;
            this.aLKOLSIKLIKCombobox.Items.AddRange(new object[]
			{
				"Her gün 1-2 kadeh",
				"Her gün 1-2 kadehten fazla",
				"Haftada 1-2 kadeh",
				"Haftada 1-2 kadehten fazla",
				"Ayda 1-2 kadeh",
				"Ayda 1-2 kadehten fazla",
				"Ara sıra."
			});
            this.aLKOLSIKLIKCombobox.Location = new Point(718, 641);
            this.aLKOLSIKLIKCombobox.Name = "aLKOLSIKLIKCombobox";
            this.aLKOLSIKLIKCombobox.Size = new Size(95, 21);
            this.aLKOLSIKLIKCombobox.TabIndex = 56;
            this.tableLayoutPanel1.SetColumnSpan(this.cARITextBox, 3);
            this.cARITextBox.Dock = DockStyle.Fill;
            this.cARITextBox.Location = new Point(180, 28);
            this.cARITextBox.Name = "cARITextBox";
            this.cARITextBox.Size = new Size(285, 20);
            this.cARITextBox.TabIndex = 1;
        }
    }
}
