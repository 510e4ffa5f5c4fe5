/*
 * Drives the patient-history form through a User helper and checks what the form shows, enables
 * and writes. Fill, AssertDefaults and Text are shared by the save, open and clear tests. The
 * records go to the kayitlar folder and are named from the name and TC number. Each test creates
 * its own User inside a using block and deletes the record files it creates. The last test also
 * reads the output log of a local SQL server stub.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ANAMNEZ.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Default text in the chronic-disease and family-history boxes after start and after
        /// clearing.
        /// </summary>
        const string NoFinding = "Özellik yok.";

        /// <summary>
        /// Application.StartupPath here is the test host's folder, so records land in a kayitlar
        /// folder beside the tests.
        /// </summary>
        static readonly string Kayitlar = Path.Combine(Application.StartupPath, "kayitlar");

        /// <summary>
        /// Every detail control that a tickbox or choice enables; AssertDefaults requires each one
        /// to be disabled.
        /// </summary>
        static readonly string[] DetailFields =
        {
            "yATISTANITextBox", "nEAMELIYATITextBox", "nEISKAZASITextBox", "mESLEKHASTTANITextBox",
            "nEVEORANITextBox", "nETEDAVIGORTextBox", "bAGHEPATITTRHComboBox", "bAGTETTRHComboBox",
            "bAGDIGER1TRHComboBox", "sIGARAGUNDEKACADETTextBox", "sUREYILTextBox", "sUREAYComboBox",
            "sIGARABIRAKMISAYComboBox", "sIGARABIRAKMISYILComboBox", "aLKOLSUREYILComboBox",
            "aLKOLSUREAYComboBox", "aLKOLSIKLIKCombobox", "aLKOLBIRAKMISAYComboBox", "aLKOLBIRAKMISYILComboBox"
        };

        // Amount and duration first, then the quit month and year.
        static readonly string[] SmokingDetails =
        {
            "sIGARAGUNDEKACADETTextBox", "sUREYILTextBox", "sUREAYComboBox", "sIGARABIRAKMISAYComboBox", "sIGARABIRAKMISYILComboBox"
        };

        /// <summary>
        /// Same layout as SmokingDetails: duration year and month and frequency come first, then
        /// the quit month and year. AssertRadioButtons relies on the first three being enabled by
        /// "yes".
        /// </summary>
        static readonly string[] AlcoholDetails =
        {
            "aLKOLSUREYILComboBox", "aLKOLSUREAYComboBox", "aLKOLSIKLIKCombobox", "aLKOLBIRAKMISAYComboBox", "aLKOLBIRAKMISYILComboBox"
        };

        /// <summary>
        /// xUnit builds a new JobTests for every test, so the folder exists before each one.
        /// CreateDirectory does nothing if it is already there.
        /// </summary>
        public JobTests()
        {
            // The build makes kayitlar beside ANAMNEZ.exe; the tests run from the test host's folder.
            Directory.CreateDirectory(Kayitlar);
        }

        /// <summary>
        /// Checks the state a fresh or cleared form must have: default texts, only the "no" choices
        /// ticked and every detail field disabled.
        /// </summary>
        static void AssertDefaults(User user)
        {
            foreach (string box in new[] { "kONJKROHASTTextBox", "sOYGECMISANNETextBox", "sOYGECMISBABATextBox", "sOYGECMISCOCUKLARTextBox", "sOYGECMISKARDESLERTextBox" })
                Assert.Equal(NoFinding, user.Get<TextBox>(box).Text);
            Assert.True(user.Get<CheckBox>("sIGARAHAYIRCheckBox").Checked);
            Assert.True(user.Get<CheckBox>("aLKOLHAYIRCheckBox").Checked);
            // The box name is passed as the failure message so a failing assert names its control.
            foreach (string box in new[] { "sIGARAEVETCheckBox", "sIGARABIRAKMISCheckBox", "aLKOLEVETCheckBox", "aLKOLBIRAKMISCheckBox", "yATISCheckBox", "bAGHEPATITCheckBox", "kALPHASTCheckBox" })
                Assert.False(user.Get<CheckBox>(box).Checked, box);
            foreach (string field in DetailFields)
                Assert.False(user.Get<Control>(field).Enabled, field);
        }

        /// <summary>
        /// Fills identity, history, smoking, occupation and two previous jobs. It ticks "quit"
        /// smoking so that all five smoking details can take values. Called several times on one
        /// form, it overwrites the fields but adds two more grid rows each time.
        /// </summary>
        static void Fill(User user, string name, string tcno)
        {
            user.Get<TextBox>("aDITextBox").Text = name;
            user.Get<MaskedTextBox>("tCNOTextBox").Text = tcno;
            user.Get<DateTimePicker>("dTDateTimePicker").Value = new DateTime(1985, 3, 9);
            user.Get<ComboBox>("cINSComboBox").Text = "Kadın";
            user.Get<TextBox>("cOCUKSAYISITextBox").Text = "2";
            user.Get<TextBox>("kONJKROHASTTextBox").Text = "Astım";
            user.Get<CheckBox>("yATISCheckBox").Checked = true;
            user.Get<TextBox>("yATISTANITextBox").Text = "Apandisit";
            user.Get<CheckBox>("sIGARABIRAKMISCheckBox").Checked = true;
            user.Get<ComboBox>("sUREAYComboBox").Text = "6";
            user.Get<ComboBox>("sUREYILTextBox").Text = "10";
            user.Get<TextBox>("sIGARAGUNDEKACADETTextBox").Text = "20";
            user.Get<ComboBox>("sIGARABIRAKMISAYComboBox").Text = "3";
            user.Get<ComboBox>("sIGARABIRAKMISYILComboBox").Text = "2";
            user.Get<CheckBox>("kALPHASTCheckBox").Checked = true;
            user.Get<TextBox>("mESLEGITextBox").Text = "Kaynakçı";
            // Grid columns are sector, job done, start date and end date, matching dsektorN,
            // dyaptigiN and dayrtrhN in the saved record.
            DataGridView jobs = user.Get<DataGridView>("dataGridView1");
            jobs.Rows.Add("Metal", "Tornacı", "01.02.2003", "04.05.2006");
            jobs.Rows.Add("İnşaat", "Kalıpçı", "07.08.2009", "10.11.2012");
        }

        /// <summary>
        /// Returns the text of the first element with this name anywhere in the record. The "//"
        /// search is needed because saved elements are nested inside each other.
        /// </summary>
        static string Text(XmlDocument record, string element)
        {
            // A missing element makes SelectSingleNode return null, so the test fails with an
            // exception rather than comparing null.
            return record.SelectSingleNode("//" + element + "/text()").Value;
        }

        [Fact]
        public void Start_ShowsTheIntroThenTheDefaultsAndLists()
        {
            using (var user = new User())
            {
                Assert.Single(user.Messages);
                Assert.Contains("kayitlar", user.Messages[0]);
                AssertDefaults(user);
                Assert.Equal(new object[] { "Az Tehlikeli", "Tehlikeli", "Çok Tehlikeli" }, user.Get<ComboBox>("tEHLIKESINIFIComboBox").Items.Cast<object>());
                Assert.Contains("Bakan", user.Get<TextBox>("mESLEGITextBox").AutoCompleteCustomSource.Cast<string>());
                Assert.NotEmpty(user.Get<TextBox>("yAPTIGIISTextBox").AutoCompleteCustomSource);
                Assert.Contains("Grip aşısı", user.Get<TextBox>("bAGDIGER1TextBox").AutoCompleteCustomSource.Cast<string>());
            }
        }

        [Fact]
        public void Save_WritesTheNestedRecordBesideTheExe()
        {
            using (var user = new User())
            {
                Fill(user, "Ayşe Kaya", "12345678901");
                string path = Path.Combine(Kayitlar, "Ayşe Kaya 12345678901.xml");
                // File.Delete does not throw on an absent file; it makes sure the record loaded
                // below comes from this save.
                File.Delete(path);

                // button6 saves. Its only message on success is "Başarılı".
                Assert.Equal(new[] { "Başarılı" }, user.Click("button6"));

                var record = new XmlDocument();
                record.Load(path);
                Assert.Equal("Ayşe Kaya 12345678901", record.DocumentElement.GetAttribute("id"));
                // Each field is nested inside the previous one, so this exact path proves the
                // chain from adi down to medeni.
                Assert.NotNull(record.SelectSingleNode("/Layer1/adi/tcno/cns/medeni"));
                Assert.Equal("Ayşe Kaya", Text(record, "adi"));
                Assert.Equal("12345678901", Text(record, "tcno"));
                Assert.Equal("Kadın", Text(record, "cns"));
                Assert.Equal("Astım", Text(record, "konj"));
                Assert.Equal("True", Text(record, "yatisok"));
                Assert.Equal("Apandisit", Text(record, "yatistani"));
                Assert.Equal("True", Text(record, "sigarabirakok"));
                Assert.Equal("20", Text(record, "sigaragunde"));
                Assert.Equal("Kaynakçı", Text(record, "meslek"));
                // Job elements carry the zero-based row index: row 0, column "job done" gives
                // dyaptigi0 = "Tornacı", and row 1's end date gives dayrtrh1.
                Assert.Equal("Tornacı", Text(record, "dyaptigi0"));
                Assert.Equal("İnşaat", Text(record, "dsektor1"));
                Assert.Equal("10.11.2012", Text(record, "dayrtrh1"));
                // Only two rows were added, so no index-2 job may be written.
                Assert.Null(record.SelectSingleNode("//dsektor2"));

                // Saved again with a previous job whose start date is left empty.
                user.Get<DataGridView>("dataGridView1").Rows.Add("Tekstil", "Dokumacı", null, "01.01.2015");
                // The empty start date must not block the save. The third row then appears as
                // dsektor2 and dayrtrh2.
                Assert.Equal(new[] { "Başarılı" }, user.Click("button6"));
                record.Load(path);
                Assert.Equal("Ayşe Kaya", Text(record, "adi"));
                Assert.Equal("Tekstil", Text(record, "dsektor2"));
                Assert.Equal("01.01.2015", Text(record, "dayrtrh2"));
                File.Delete(path);
            }
        }

        [Fact]
        public void Save_StopsAtTheFirstFailedCheckAndWritesNothing()
        {
            using (var user = new User())
            {
                // Checks run in order and the first one that fails shows its message and ends the
                // save. An empty name fails before the TC length is looked at.
                Fill(user, "", "12345678901");
                Assert.Equal(new[] { "Adı soyadı ve TC no boş olamaz" }, user.Click("button6"));

                Fill(user, "Kısa Tc", "12345");
                Assert.Equal(new[] { "TCNO 11 karekter olmalıdır" }, user.Click("button6"));
                Assert.False(File.Exists(Path.Combine(Kayitlar, "Kısa Tc 12345.xml")));

                Fill(user, "Genç İşçi", "22345678901");
                user.Get<DateTimePicker>("dTDateTimePicker").Value = DateTime.Today.AddYears(-15);
                // A birth date 15 years back is under the age of 16. Answering No to the question
                // must stop the save with no file written.
                Assert.Equal(new[] { "Çalışan yaşı 16 dan küçük devam edecekmisiniz" }, user.Click("button6", DialogResult.No));
                Assert.False(File.Exists(Path.Combine(Kayitlar, "Genç İşçi 22345678901.xml")));

                Fill(user, "Süresiz İçen", "32345678901");
                user.Get<CheckBox>("sIGARAEVETCheckBox").Checked = true;
                // Smoking "yes" with an empty month fails the duration check even though the year
                // is filled.
                user.Get<ComboBox>("sUREAYComboBox").Text = "";
                Assert.Equal(new[] { "Sigara içme süresi ay ve yıl bilgilerindeki eksiklikler tamamlanmalı" }, user.Click("button6"));
                Assert.False(File.Exists(Path.Combine(Kayitlar, "Süresiz İçen 32345678901.xml")));
            }
        }

        [Fact]
        public void Open_LoadsASavedRecordAndACancelEndsInHata()
        {
            using (var user = new User())
            {
                Fill(user, "Ali Demir", "42345678901");
                string path = Path.Combine(Kayitlar, "Ali Demir 42345678901.xml");
                // Saves the record and then clears the form (button7), so everything below comes
                // from the file and not from left-over input.
                user.Click("button6");
                user.Click("button7");

                // button1 opens; the test's second argument is the file chosen. A successful open
                // shows no message.
                Assert.Empty(user.Click("button1", path));

                Assert.Equal("Ali Demir", user.Get<TextBox>("aDITextBox").Text);
                Assert.Equal("42345678901", user.Get<MaskedTextBox>("tCNOTextBox").Text);
                // Only the date part is compared, since the picker's value may carry a time.
                Assert.Equal(new DateTime(1985, 3, 9), user.Get<DateTimePicker>("dTDateTimePicker").Value.Date);
                Assert.Equal("Astım", user.Get<TextBox>("kONJKROHASTTextBox").Text);
                Assert.True(user.Get<CheckBox>("yATISCheckBox").Checked);
                Assert.Equal("Apandisit", user.Get<TextBox>("yATISTANITextBox").Text);
                Assert.True(user.Get<CheckBox>("sIGARABIRAKMISCheckBox").Checked);
                // Loading "quit" must also untick the default "no".
                Assert.False(user.Get<CheckBox>("sIGARAHAYIRCheckBox").Checked);
                Assert.Equal("2", user.Get<ComboBox>("sIGARABIRAKMISYILComboBox").Text);
                Assert.True(user.Get<CheckBox>("kALPHASTCheckBox").Checked);
                Assert.Equal("Kaynakçı", user.Get<TextBox>("mESLEGITextBox").Text);
                DataGridView jobs = user.Get<DataGridView>("dataGridView1");
                Assert.Equal("Metal", jobs[0, 0].Value);
                Assert.Equal("04.05.2006", jobs[3, 0].Value);
                Assert.Equal("İnşaat", jobs[0, 1].Value);
                Assert.Equal("10.11.2012", jobs[3, 1].Value);

                // The opened record can be saved again over its own file.
                Assert.Equal(new[] { "Başarılı" }, user.Click("button6"));
                File.Delete(path);

                // A record that lacks the workplace, other-vaccine and history details leaves
                // none of the previous worker's on the form.
                user.Get<TextBox>("cARITextBox").Text = "Demir Metal";
                user.Get<TextBox>("bAGDIGER1TextBox").Text = "Grip aşısı";
                string older = Path.Combine(Kayitlar, "Veli Can 62345678901.xml");
                // A minimal record holding only the name with the TC number nested inside it.
                File.WriteAllText(older, "<Layer1 id=\"Veli Can 62345678901\"><adi>Veli Can<tcno>62345678901</tcno></adi></Layer1>");
                Assert.Empty(user.Click("button1", older));
                File.Delete(older);
                Assert.Equal("Veli Can", user.Get<TextBox>("aDITextBox").Text);
                // Fields missing from the record must be emptied, not left from the previous
                // worker.
                Assert.Equal("", user.Get<TextBox>("cARITextBox").Text);
                Assert.Equal("", user.Get<TextBox>("bAGDIGER1TextBox").Text);
                Assert.Equal("", user.Get<TextBox>("yATISTANITextBox").Text);

                // Passing null stands for cancelling the choice. The form then shows the selection
                // prompt and ends with "Hata".
                Assert.Equal(new[] { "anemnez seçimi ", "Hata" }, user.Click("button1", (string)null));
            }
        }

        [Fact]
        public void Clear_PutsAFilledFormBackToTheDefaults()
        {
            using (var user = new User())
            {
                Fill(user, "Can Ak", "52345678901");
                user.Get<CheckBox>("bAGHEPATITCheckBox").Checked = true;

                Assert.Empty(user.Click("button7"));

                AssertDefaults(user);
                Assert.Equal("", user.Get<TextBox>("aDITextBox").Text);
                Assert.Equal("", user.Get<MaskedTextBox>("tCNOTextBox").Text);
                Assert.Equal("", user.Get<ComboBox>("sUREAYComboBox").Text);
                Assert.Equal(DateTime.Today, user.Get<DateTimePicker>("dTDateTimePicker").Value.Date);
                // After clearing, one grid row is left even though Fill added two.
                Assert.Equal(1, user.Get<DataGridView>("dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void HistoryDetails_FollowTheirBoxes()
        {
            using (var user = new User())
            {
                // Each history tickbox paired with the detail control it enables.
                string[,] pairs =
                {
                    { "yATISCheckBox", "yATISTANITextBox" }, { "aMELIYATCheckBox", "nEAMELIYATITextBox" },
                    { "iSKAZASICheckBox", "nEISKAZASITextBox" }, { "mESLEKHASTCheckBox", "mESLEKHASTTANITextBox" },
                    { "mALULIYETCheckBox", "nEVEORANITextBox" }, { "tEDAVIGORCheckBox", "nETEDAVIGORTextBox" },
                    { "bAGHEPATITCheckBox", "bAGHEPATITTRHComboBox" }, { "bAGTETANOZCheckBox", "bAGTETTRHComboBox" }
                };
                // GetLength(0) is the pair count, 8 here.
                for (int i = 0; i < pairs.GetLength(0); i++)
                {
                    CheckBox box = user.Get<CheckBox>(pairs[i, 0]);
                    Control detail = user.Get<Control>(pairs[i, 1]);
                    box.Checked = true;
                    Assert.True(detail.Enabled, pairs[i, 1]);
                    // Unticking must disable the detail again, not only ticking enable it.
                    box.Checked = false;
                    Assert.False(detail.Enabled, pairs[i, 1]);
                }

                // The other-vaccine date combo follows text in its box rather than a tickbox.
                user.Get<TextBox>("bAGDIGER1TextBox").Text = "Grip aşısı";
                Assert.True(user.Get<ComboBox>("bAGDIGER1TRHComboBox").Enabled);
            }
        }

        /// <summary>
        /// Ticks "yes", "quit" and "no" in turn: each leaves only itself ticked and enables the
        /// duration and amount fields for yes and quit, and the quit month and year for quit alone.
        /// </summary>
        static void AssertRadioButtons(User user, string no, string yes, string quit, string[] details)
        {
            // The order yes, quit, no starts from the default "no" and ends back on it, so every
            // switch between choices is exercised.
            foreach (string choice in new[] { yes, quit, no })
            {
                user.Get<CheckBox>(choice).Checked = true;
                foreach (string box in new[] { no, yes, quit })
                    Assert.True((box == choice) == user.Get<CheckBox>(box).Checked, box);
                for (int i = 0; i < details.Length; i++)
                    Assert.True((choice == quit || choice == yes && i < 3) == user.Get<Control>(details[i]).Enabled, choice + " " + details[i]);
            }
        }

        [Fact]
        public void SmokingAndAlcohol_ChoicesActLikeRadioButtons()
        {
            using (var user = new User())
            {
                AssertRadioButtons(user, "sIGARAHAYIRCheckBox", "sIGARAEVETCheckBox", "sIGARABIRAKMISCheckBox", SmokingDetails);
                // Alcohol uses the same three-way logic with its own tickboxes and details.
                AssertRadioButtons(user, "aLKOLHAYIRCheckBox", "aLKOLEVETCheckBox", "aLKOLBIRAKMISCheckBox", AlcoholDetails);
            }
        }

        [Fact]
        public void TutorialVideo_LooksUpTheAsistanLink()
        {
            // .ci/run starts stubs/sqlserver/tds.py with its output in this file.
            string log = Environment.GetEnvironmentVariable("SQLSERVER_STUB_LOG");
            // Without the log the lookup below cannot be checked, so the test fails with this
            // message.
            Assert.True(log != null && File.Exists(log), "SQLSERVER_STUB_LOG names no output of stubs/sqlserver/tds.py");
            // The log's length before the click marks where this test's output starts.
            long before = new FileInfo(log).Length;
            using (var user = new User())
            {
                // button2 must not report that an internet connection is needed.
                Assert.DoesNotContain("İnternet bağlantısı gerekir", user.Click("button2"));
            }
            string served;
            // FileShare.ReadWrite lets the file be opened while the stub keeps writing to it.
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                // Skips older output so that only rows served during this test are read.
                stream.Seek(before, SeekOrigin.Begin);
                served = reader.ReadToEnd();
            }
            // The stub must have served a row with id 1, name 'asistan' and an http address.
            Assert.Contains("row: (1, 'asistan', 'http://", served);
        }
    }
}
