using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fentetia.Tests
{
    public class ConvertFormTests : IDisposable
    {
        // One folder for the whole run, kept until the next one: Mono's file dialog starts in the
        // folder it last used and stops at an error box when that folder is gone
        static readonly string dir = Path.Combine(Path.GetTempPath(), "pdftomobi-tests");
        static readonly string kindlegen = Path.Combine(Ui.ProgramFolder, "kindlegen.exe");
        readonly Ui ui = new Ui();

        static ConvertFormTests()
        {
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
        }

        static readonly Lazy<bool> kindleGenRuns = new Lazy<bool>(() =>
        {
            try
            {
                var start = new ProcessStartInfo(kindlegen) { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process process = Process.Start(start))
                {
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        });

        static void NeedsKindleGen() =>
            Assert.SkipUnless(kindleGenRuns.Value, "kindlegen.exe, a 32-bit x86 program, does not run on this machine");

        static string Pdf(string name, int pages) => Sample.Pdf(Path.Combine(dir, name), pages);

        void SelectPages(int start, int end)
        {
            ui.Get<RadioButton>("selectRadioButton").Checked = true;
            ui.Get<NumericUpDown>("startNumericUpDown").Value = start;
            ui.Get<NumericUpDown>("endNumericUpDown").Value = end;
        }

        void NoCompression() => ui.Get<ComboBox>("compressionComboBox").SelectedIndex = 0;

        // Watches, while Convert pumps events, for the progress bar that shows pdftohtml at work, then acts once
        void DuringExtraction(Action act)
        {
            var watch = new System.Windows.Forms.Timer { Interval = 20 };
            watch.Tick += (sender, e) =>
            {
                if (ui.Get<ProgressBar>("statusProgressBar").Visible)
                {
                    watch.Stop();
                    act();
                }
            };
            watch.Start();
        }

        public void Dispose() => ui.Dispose();

        [Fact]
        public void StartShowsWhetherKindleGenIsInTheProgramFolder()
        {
            Assert.Equal("PDF to MOBI", ui.Form.Text);
            Assert.Equal("KindleGen is ready", ui.Get<GroupBox>("kindleGenGroupBox").Text);
            Assert.True(ui.Get<ComboBox>("compressionComboBox").Visible);
            Assert.False(ui.Get<LinkLabel>("kindleGenLinkLabel").Visible);

            File.Move(kindlegen, kindlegen + ".away");
            try
            {
                Ui.Pump(() => ui.Get<GroupBox>("kindleGenGroupBox").Text != "KindleGen is ready", 3000);
                Assert.Equal("KindleGen is not ready", ui.Get<GroupBox>("kindleGenGroupBox").Text);
                Assert.Equal("Download it and put it in program folder.", ui.Get<Label>("kindleGenLabel2").Text);
                Assert.True(ui.Get<LinkLabel>("kindleGenLinkLabel").Visible);
                Assert.False(ui.Get<ComboBox>("compressionComboBox").Visible);
            }
            finally
            {
                File.Move(kindlegen + ".away", kindlegen);
            }
        }

        [Fact]
        public void BrowseReadsThePdfAndFillsInTheBook()
        {
            string pdf = Pdf("Sample 'Book'.pdf", 3);
            ui.Answer(pdf);
            ui.Click("pdfButton");

            Assert.Equal(pdf, ui.Get<TextBox>("pdfTextBox").Text);
            Assert.Equal(3, ui.Get<NumericUpDown>("endNumericUpDown").Maximum);
            Assert.Equal(3, ui.Get<NumericUpDown>("endNumericUpDown").Value);
            Assert.Equal(Path.Combine(dir, "Sample 'Book'.mobi"), ui.Get<TextBox>("mobiTextBox").Text);
            Assert.Equal("Sample Book", ui.Get<TextBox>("titleTextBox").Text);
            Assert.Equal(DateTime.Now.ToString("yyyy-M-d"), ui.Get<TextBox>("dateTextBox").Text);
            Assert.Empty(ui.Messages);

            string notPdf = Path.Combine(dir, "notes.pdf");
            File.WriteAllText(notPdf, "plain words, no PDF");
            ui.Answer(notPdf);
            ui.Click("pdfButton");
            Assert.Equal(new[] { "Failed to open PDF file" }, ui.Messages);
        }

        [Fact]
        public void SaveAsNamesTheMobiFile()
        {
            string mobi = Path.Combine(dir, "chosen.mobi");
            ui.Answer(mobi);
            ui.Click("mobiButton");
            Assert.Equal(mobi, ui.Get<TextBox>("mobiTextBox").Text);
        }

        [Fact]
        public void ConvertWritesTheBookAndRemovesTheTempFolder()
        {
            NeedsKindleGen();
            Book book = ui.Convert(Pdf("Sample Book.pdf", 3));

            Assert.Equal("BOOKMOBI", book.Ascii(60, 8));
            Assert.Equal("Sample_Book", book.Ascii(0, 32).TrimEnd('\0'));
            Assert.Equal(new[] { "MOBI file has be successfully created." }, ui.Messages);
            Assert.Equal("Done", ui.Get<Label>("statusLabel").Text);
            Assert.False(Directory.Exists((string)ui.Field("Temp_Path")));
        }

        [Fact]
        public void ConvertRefusesWhatItCannotDo()
        {
            ui.Click("convertButton");

            ui.Answer(Pdf("Checks.pdf", 3));
            ui.Click("pdfButton");
            TextBox mobi = ui.Get<TextBox>("mobiTextBox");
            string mobiFile = mobi.Text;
            mobi.Text = Path.Combine(dir, "Checks.txt");
            ui.Click("convertButton");

            mobi.Text = mobiFile;
            SelectPages(3, 2);
            ui.Click("convertButton");

            SelectPages(1, 3);
            File.Move(kindlegen, kindlegen + ".away");
            try
            {
                File.WriteAllText(kindlegen, "#!/bin/sh\n");
                ui.Click("convertButton");
            }
            finally
            {
                File.Delete(kindlegen);
                File.Move(kindlegen + ".away", kindlegen);
            }

            Assert.Equal(new[]
            {
                "Please select a PDF file.",
                "File extension of MOBI file must be \".mobi\".",
                "End Page must be bigger than Start Page.",
                "KindleGen is incorrect."
            }, ui.Messages);
            Assert.False(File.Exists(mobiFile));
        }

        [Fact]
        public void PdfOptionsReachPdftohtml()
        {
            NeedsKindleGen();
            Book book = ui.Convert(Pdf("Pages.pdf", 3), () =>
            {
                NoCompression();
                SelectPages(2, 3);
                ui.Get<CheckBox>("skipinvisibleCheckBox").Checked = true;
            });
            Assert.DoesNotContain("Page 1 text", book.Text);
            Assert.Contains("Page 2 text", book.Text);
            Assert.Contains("Page 3 text", book.Text);
            Assert.DoesNotContain("Hidden", book.Text);

            string locked = Sample.Locked(Pdf("Open.pdf", 2), Path.Combine(dir, "Locked.pdf"), "sesame");
            book = ui.Convert(locked, () =>
            {
                NoCompression();
                SelectPages(1, 2);
                ui.Get<CheckBox>("upwCheckBox").Checked = true;
                ui.Get<TextBox>("upwTextBox").Text = "sesame";
            });
            Assert.Equal("Failed to open PDF file", ui.Messages[1]);
            Assert.Contains("Page 1 text", book.Text);
            Assert.Contains("Page 2 text", book.Text);
            Assert.Contains("Hidden 1", book.Text);
        }

        [Fact]
        public void MobiOptionsGoIntoTheBookAndUntickingResetsThem()
        {
            NeedsKindleGen();
            // In a folder of its own: Mono's file dialog, opened in the folder it last used, hangs at
            // times when it closes while it still makes a thumbnail of an image it lists
            string cover = Sample.Jpeg(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "cover")).FullName, "cover.jpg"));
            Book book = ui.Convert(Pdf("Meta.pdf", 1), () =>
            {
                NoCompression();
                ui.Get<CheckBox>("mobiOptionsCheckBox").Checked = true;
                ui.Get<TextBox>("titleTextBox").Text = "Stars & Sea";
                ui.Get<TextBox>("creatorTextBox").Text = "Ann Author";
                ui.Get<TextBox>("publisherTextBox").Text = "Home Press";
                ui.Get<TextBox>("subjectTextBox").Text = "Fiction";
                ui.Get<TextBox>("descriptionTextBox").Text = "A short tale";
                ui.Get<TextBox>("dateTextBox").Text = "2020-5-6";
                ui.Get<ComboBox>("languageComboBox").SelectedItem = "French (fr)";
                ui.Answer(cover);
                ui.Get<ComboBox>("coverComboBox").SelectedIndex = 2;
            });

            Assert.Equal("Stars & Sea", book.Title);
            Assert.Equal("Ann Author", book.Meta(100));
            Assert.Equal("Home Press", book.Meta(101));
            Assert.Equal("A short tale", book.Meta(103));
            Assert.Equal("Fiction", book.Meta(105));
            Assert.Equal("2020-5-6", book.Meta(106));
            Assert.Equal("fr", book.Meta(524));
            Assert.Equal(File.ReadAllBytes(cover), book.Cover());

            ui.Get<CheckBox>("mobiOptionsCheckBox").Checked = false;
            Assert.Equal("Meta", ui.Get<TextBox>("titleTextBox").Text);
            Assert.Equal("", ui.Get<TextBox>("creatorTextBox").Text);
            Assert.Equal(0, ui.Get<ComboBox>("languageComboBox").SelectedIndex);
            Assert.Equal(1, ui.Get<ComboBox>("coverComboBox").SelectedIndex);
            Assert.Equal("", ui.Field("Cover_Path"));
        }

        [Fact]
        public void CompressionChoiceReachesKindleGen()
        {
            NeedsKindleGen();
            string pdf = Pdf("Packed.pdf", 2);
            var found = new int[3];
            for (int choice = 0; choice < 3; choice++)
            {
                // the book of the choice before stands there: Yes to overwrite it
                string[] overwrite = choice == 0 ? new string[0] : new[] { "Yes" };
                found[choice] = ui.Convert(pdf, () => ui.Get<ComboBox>("compressionComboBox").SelectedIndex = choice, overwrite).Compression;
            }

            Assert.Equal(new[] { 1, 2, 17480 }, found);
            Assert.StartsWith("MOBI file \"" + Path.Combine(dir, "Packed.mobi") + "\" already exists", ui.Messages[1]);
        }

        [Fact]
        public void StopEndsTheRunningProgramAndWritesNothing()
        {
            string pdf = Pdf("Long.pdf", 200);
            Process running = null;
            DuringExtraction(() =>
            {
                running = (Process)ui.Field("exeProcess");
                ui.Answer("Yes");
                ui.Click("stopButton");
            });
            ui.Answer(pdf);
            ui.Click("pdfButton");
            ui.Click("convertButton");

            Assert.Equal(new[] { "Do you want to stop?" }, ui.Messages);
            Assert.Equal("Stop", ui.Get<Label>("statusLabel").Text);
            Assert.True(running.WaitForExit(5000));
            Assert.False(File.Exists(Path.ChangeExtension(pdf, "mobi")));
            Assert.False(Directory.Exists((string)ui.Field("Temp_Path")));
        }

        [Fact]
        public void FolderAndHomepageGoToXdgOpen()
        {
            string bin = Path.Combine(dir, "opener");
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$@\" >> \"" + opened + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                ui.Click("kindleGenButton");
                Ui.Pump(() => File.Exists(opened), 5000);
                LinkLabel link = ui.Get<LinkLabel>("homepageLinkLabel");
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Ui.Pump(() => File.ReadAllLines(opened).Length == 2, 5000);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.Equal(new[] { Ui.ProgramFolder + "/", "http://www.fentetia.example" }, File.ReadAllLines(opened));
            Assert.False(ui.Form.IsDisposed);
            Assert.True(ui.Form.Visible);
        }

        [Fact]
        public void CloseRemovesTheTempFolder()
        {
            string temp = null;
            DuringExtraction(() =>
            {
                temp = (string)ui.Field("Temp_Path");
                ui.Click("closeButton");
            });
            ui.Answer(Pdf("Closed.pdf", 200));
            ui.Click("pdfButton");
            ui.Click("convertButton");

            Assert.True(ui.Form.IsDisposed);
            Assert.NotNull(temp);
            Assert.False(Directory.Exists(temp));
        }
    }
}
