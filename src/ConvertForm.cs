using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace fentetia
{
    public partial class ConvertForm : Form
    {

        #region Form Variables

        private string App_Path = "";
        private string kindlegen_Path = "";
        private string pdftohtml_Path = "";
        private string Temp_Path = "";
        private string Temp_OPF = "";
        private string Temp_HTML = "";
        private string Cover_Path = "";
        private string Default_Title = "";
        private string Default_Date = "";
        private int PDF_NumberOfPages = 0;
        private ProcessStartInfo psi;
        private Process exeProcess;

        #endregion


        #region Form Constructor

        public ConvertForm()
        {
            InitializeComponent();

            App_Path = Path.GetDirectoryName(Application.ExecutablePath);
            if (!App_Path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                App_Path += Path.DirectorySeparatorChar;
            }

            kindlegen_Path = App_Path + "kindlegen.exe";

            pdftohtml_Path = App_Path + "pdftohtml.exe";


            // Initialize these few controls manually
            allRadioButton_CheckedChanged(null, null);

            // Check kindlegen before showing this form
            timer_Tick(null, null);


            // Default Setting
            compressionComboBox.SelectedIndex = 1;
            languageComboBox.SelectedIndex = 0;
            coverComboBox.SelectedIndex = 1;

            timer.Enabled = true;
        }

        #endregion


        #region General

        // Get Temporary Directory
        public string GetTempDirectory()
        {
            string strTempDir = Path.GetRandomFileName();
            strTempDir = Path.Combine(Path.GetTempPath(), strTempDir);

            return strTempDir;
        }

        // Get number of PDF pages
        private bool GetNumberOfPages(string sourcePdfPath, out int NumberOfPages)
        {
            NumberOfPages = 0;

            try
            {
                PdfReader reader = new PdfReader(openFileDialog.FileName);

                NumberOfPages = reader.NumberOfPages;

                return true;
            }
            catch
            {
                MessageBox.Show(
                    "Failed to open PDF file",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                return false; 
            }
        }

        // Show status
        private void ShowSatus(string message)
        {
            statusLabel.Text = message;

            Application.DoEvents();
        }

        #endregion


        #region HTML

        // Pdftohtml Options
        private string GetHTMLOptions()
        {
            string options = "";

            if (skipinvisibleCheckBox.Checked)
            {
                options += " -skipinvisible ";
            }

            if (selectRadioButton.Checked)
            {
                options += " -f " + startNumericUpDown.Value.ToString()
                    + " -l " + endNumericUpDown.Value.ToString() + " ";
            }

            if ((opwCheckBox.Checked) && (!string.IsNullOrEmpty(opwTextBox.Text)))
            {
                options += " -opw \"" + opwTextBox.Text.Replace("\"", "\\\"") + "\" ";
            }

            if ((upwCheckBox.Checked) && (!string.IsNullOrEmpty(upwTextBox.Text)))
            {
                options += " -upw \"" + upwTextBox.Text.Replace("\"", "\\\"") + "\" ";
            }


            return options;
        }

        // Remove html, trim whitespace...
        public string ClearString(string text)
        {
            text = Regex.Replace(text, "<(.|\\n)*?>", "");
            text = text.Replace(Environment.NewLine, " ");
            text = text.Replace("\t", " ");
            text = text.Replace("\r", " ");
            text = text.Replace("\n", " ");
            text = text.Replace("'", " ");
            text = text.Replace("\"", " ");
            text = text.Replace("  ", " ");

            return text.Trim();
        }

        // Check pdftohtml process
        private void CheckHTMLPage()
        {
            try
            {
                int StartPage = 1;
                int EndPage = PDF_NumberOfPages;
                if (selectRadioButton.Checked)
                {
                    StartPage = (int)startNumericUpDown.Value;
                    EndPage = (int)endNumericUpDown.Value;
                }

                if ((EndPage > StartPage) && (PDF_NumberOfPages > 0))
                {
                    for (int CurrentPage = EndPage; CurrentPage >= StartPage; CurrentPage--)
                    {
                        if (File.Exists(Temp_Path + "\\page" + CurrentPage.ToString() + ".html"))
                        {
                            int CurrentProgress = (int)((double)(CurrentPage - StartPage + 1) / (double)(EndPage - StartPage + 1) * 100);

                            if ((statusProgressBar.Value == CurrentProgress)
                                || (CurrentProgress < statusProgressBar.Minimum)
                                || (CurrentProgress > statusProgressBar.Maximum))
                            {
                                break;
                            }

                            if (statusLabel.Visible)
                            {
                                statusLabel.Visible = false;
                            }

                            if (!statusProgressBar.Visible)
                            {
                                statusProgressBar.Visible = true;
                            }

                            statusProgressBar.Value = CurrentProgress;

                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        // Convert PDF to HTML
        private bool PDFtoHTML(string filename)
        {
            ShowSatus("Extracting...");

            bool success = false;

            try
            {
                Temp_Path = GetTempDirectory();

                Temp_OPF = Path.Combine(Temp_Path, "content.opf");

                Temp_HTML = Temp_Path + "\\index.html";

                psi = new ProcessStartInfo();

                psi.FileName = pdftohtml_Path;
                if (!File.Exists(psi.FileName))
                {
                    MessageBox.Show(
                        this,
                        "Failed to start \"" + Path.GetFileName(psi.FileName) + "\".",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop
                        );

                    return false;
                }

                psi.Arguments = string.Format(GetHTMLOptions() + "\"{0}\" \"{1}\"", filename, Temp_Path);
                psi.CreateNoWindow = true;
                psi.ErrorDialog = false;
                psi.UseShellExecute = false;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.RedirectStandardOutput = false;
                psi.RedirectStandardInput = false;
                psi.RedirectStandardError = false;

                exeProcess = Process.Start(psi);
                while (!exeProcess.HasExited)
                {
                    Application.DoEvents();
                    CheckHTMLPage();
                    if (!stopButton.Enabled)
                    {
                        return false;
                    }
                }

                exeProcess.Close();
                exeProcess = null;
                CheckHTMLPage();

                if (File.Exists(Temp_HTML))
                {
                    FileInfo fi = new FileInfo(Temp_HTML);
                    if (fi.Length > 10)
                    {
                        success = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );
            }
            finally
            {
                if (statusProgressBar.Visible)
                {
                    statusProgressBar.Visible = false;
                }

                if (!statusLabel.Visible)
                {
                    statusLabel.Visible = true;
                }
            }

            if (!success)
            {
                MessageBox.Show(
                    "Failed to extract PDF file.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                ShowSatus("Failed");
            }

            return success;
        }

        // Remove body style
        private void FormatHTML()
        {
            try
            {
                if (!Directory.Exists(Temp_Path))
                {
                    return;
                }

                string[] files = Directory.GetFiles(Temp_Path + "\\", "*.html");
                foreach (string file in files)
                {
                    try
                    {
                        string content = File.ReadAllText(file);
                        content = content.Replace("<body onload=\"start()\">", "<body>");
                        File.WriteAllText(file, content);
                    }
                    catch
                    {
                    }

                    if (!stopButton.Enabled)
                    {
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        

        #region MOBI

        // KindleGen Options
        private string GetMOBIOptions()
        {
            string options = "";

            if (compressionComboBox.SelectedIndex == 0)
            {
                options += " -c0 ";
            }

            if (compressionComboBox.SelectedIndex == 2)
            {
                options += " -c2 ";
            }

            return options;
        }

        // Create OPF file
        private bool CreateOPF()
        {
            bool success = false;

            if (File.Exists(Temp_OPF))
            {
                try
                {
                    File.Delete(Temp_OPF);
                }
                catch
                {
                }
            }

            string guid = "";

            string title = "";
            string date = "";

            string creator = "";
            string subject = "";
            string description = "";
            string publisher = "";

            string language = "en";

            string coverFile = "";
            string coverType = "";

            title = titleTextBox.Text;
            date = dateTextBox.Text;

            if (mobiOptionsCheckBox.Checked)
            {
                creator = creatorTextBox.Text;
                subject = subjectTextBox.Text;
                description = descriptionTextBox.Text;
                publisher = publisherTextBox.Text;

                try
                {
                    int pos = languageComboBox.Text.IndexOf(" (");
                    if (pos > 1)
                    {
                        language = languageComboBox.Text.Substring(pos + 2, 2).Trim();
                        if (language.Length != 2)
                        {
                            language = "en";
                        }
                    }
                }
                catch
                {
                    language = "en";
                }

                try
                {
                    if ((coverComboBox.SelectedIndex == 0) && !string.IsNullOrEmpty(coverComboBox.Text))
                    {
                        if (File.Exists(Cover_Path))
                        {
                            coverType = Path.GetExtension(Cover_Path).ToLower();
                            coverFile = "cover" + coverType;
                            File.Copy(Cover_Path, Temp_Path + "\\" + coverFile);
                        }
                        if (!File.Exists(Temp_Path + "\\" + coverFile))
                        {
                            coverFile = "";
                        }
                    }
                }
                catch
                {
                    coverFile = "";
                }
            }

            if (string.IsNullOrEmpty(title))
            {
                title = "untitled";
            }

            // Escape metadata for XML
            title = SecurityElement.Escape(title);
            date = SecurityElement.Escape(date);
            creator = SecurityElement.Escape(creator);
            subject = SecurityElement.Escape(subject);
            description = SecurityElement.Escape(description);
            publisher = SecurityElement.Escape(publisher);

            int StartPage = 1;
            int EndPage = PDF_NumberOfPages;
            if (selectRadioButton.Checked)
            {
                StartPage = (int)startNumericUpDown.Value;
                EndPage = (int)endNumericUpDown.Value;
            }

            try
            {
                guid = System.Guid.NewGuid().ToString();
            }
            catch
            {
                guid = "";
            }

            try
            {
                StreamWriter sw = new StreamWriter(Temp_OPF, false, System.Text.Encoding.UTF8);

                sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                sw.WriteLine("<package xmlns=\"http://www.idpf.org/2007/opf\" version=\"2.0\" unique-identifier=\"BookId\">");
                sw.WriteLine("<metadata xmlns:dc=\"http://purl.org/dc/elements/1.1/\" xmlns:opf=\"http://www.idpf.org/2007/opf\">");
                sw.WriteLine("<dc:title>" + title + "</dc:title>");
                sw.WriteLine("<dc:date>" + date + "</dc:date>");
                sw.WriteLine("<dc:identifier id=\"BookId\">" + guid + "</dc:identifier>");
                sw.WriteLine("<dc:language>" + language + "</dc:language>");
                sw.WriteLine("<dc:creator opf:role=\"aut\" opf:file-as=\"" + creator + "\">" + creator + "</dc:creator>");
                sw.WriteLine("<dc:subject>" + subject + "</dc:subject>");
                sw.WriteLine("<dc:description>" + description + "</dc:description>");
                sw.WriteLine("<dc:publisher>" + publisher + "</dc:publisher>");
                if (coverFile != "")
                {
                    sw.WriteLine("<meta name=\"cover\" content=\"cover\"/>");
                }
                sw.WriteLine("</metadata>");
                sw.WriteLine("<manifest>");
                if (coverFile != "")
                {
                    sw.WriteLine("<item id=\"cover\" href=\"" + coverFile + "\" media-type=\"" + (coverType == ".png" ? "image/png" : "image/jpeg") + "\"/>");
                }
                for (int i = StartPage; i <= EndPage; i++)
                {

                    if (File.Exists(Temp_Path + "\\page" + i.ToString() + ".html"))
                    {
                        sw.WriteLine("<item id=\"id" + i.ToString() + "\" href=\"page" + i.ToString() + ".html\" media-type=\"application/xhtml+xml\"/>");
                    }
                }
                sw.WriteLine("</manifest>");
                sw.WriteLine("<spine toc=\"ncx\">");
                for (int i = StartPage; i <= EndPage; i++)
                {
                    if (File.Exists(Temp_Path + "\\page" + i.ToString() + ".html"))
                    {
                        sw.WriteLine("<itemref idref=\"id" + i.ToString() + "\"/>");
                    }
                }
                sw.WriteLine("</spine>");
                sw.WriteLine("<guide>");
                sw.WriteLine("<reference type=\"cover\" title=\"Cover\" href=\"page" + StartPage.ToString() + ".html\"/>");
                sw.WriteLine("</guide>");
                sw.WriteLine("</package>");

                sw.Close();

                if (File.Exists(Temp_OPF))
                {
                    FileInfo fi = new FileInfo(Temp_OPF);
                    if (fi.Length > 10)
                    {
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );
            }

            if (!success)
            {
                MessageBox.Show(
                    "Failed to create content format file.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                ShowSatus("Failed");
            }

            return success;
        }

        // Convert HTML to MOBI
        private bool HTMLtoMOBI(string filename)
        {
            string fileTemp = Temp_Path + "\\index.mobi";

            ShowSatus("Creating...");

            bool success = false;

            try
            {
                psi = new ProcessStartInfo();

                psi.FileName = kindlegen_Path;
                if (!File.Exists(psi.FileName))
                {
                    MessageBox.Show(
                        this,
                        "Failed to start \"" + Path.GetFileName(psi.FileName) + "\".",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop
                        );
                    
                    return false;
                }

                psi.Arguments = string.Format("\"{0}\" " + GetMOBIOptions() + " -o \"{1}\"", Temp_OPF, "index.mobi");
                psi.CreateNoWindow = true;
                psi.ErrorDialog = false;
                psi.UseShellExecute = false;
                psi.WorkingDirectory = Temp_Path;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardInput = false;
                psi.RedirectStandardError = false;

                exeProcess = Process.Start(psi);

                StreamReader sr = exeProcess.StandardOutput;
                while (sr.ReadLine() != null)
                {
                    if (!stopButton.Enabled)
                    {
                        return false;
                    }
                }
                exeProcess.Close();
                exeProcess = null;

                if (File.Exists(fileTemp))
                {
                    FileInfo fi = new FileInfo(fileTemp);
                    if (fi.Length > 10)
                    {
                        success = true;
                        File.Copy(fileTemp, filename);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );
            }

            if (!success)
            {
                MessageBox.Show(
                    "Failed to create MOBI file.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                ShowSatus("Failed");
            }

            return success;
        }

        #endregion


        #region Event

        // Close form
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Show website
        private void homepageLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("xdg-open", "http://" + homepageLinkLabel.Text);
        }

        // Select PDF file
        private void pdfButton_Click(object sender, EventArgs e)
        {
            openFileDialog.FileName = pdfTextBox.Text;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            pdfTextBox.Text = "";

            compressionComboBox.SelectedIndex = 1;

            startNumericUpDown.Value = startNumericUpDown.Minimum;
            startNumericUpDown.Maximum = 100;

            endNumericUpDown.Value = endNumericUpDown.Minimum;
            endNumericUpDown.Maximum = 100;
            endNumericUpDown.Value = endNumericUpDown.Maximum;

            allRadioButton.Checked = true;
            allRadioButton_CheckedChanged(null, null);
            selectRadioButton.Enabled = true;

            skipinvisibleCheckBox.Checked = false;

            opwCheckBox.Checked = false;
            opwCheckBox_CheckedChanged(null, null);

            upwCheckBox.Checked = false;
            upwCheckBox_CheckedChanged(null, null);
 
            Cover_Path = "";

            Default_Title = "";
            Default_Date = "";

            mobiOptionsCheckBox.Checked = false;
            mobiOptionsCheckBox_CheckedChanged(null, null);

            if (statusProgressBar.Visible)
            {
                statusProgressBar.Visible = false;
            }

            if (!statusLabel.Visible)
            {
                statusLabel.Visible = true;
            }

            statusProgressBar.Value = statusProgressBar.Minimum;

            PDF_NumberOfPages = 0;
            if (GetNumberOfPages(openFileDialog.FileName, out PDF_NumberOfPages))
            {
                if (PDF_NumberOfPages <= 0)
                {
                    MessageBox.Show(
                        "No pages in PDF file",
                        "Information",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );

                    selectRadioButton.Enabled = false;
                }
                else
                {
                    startNumericUpDown.Maximum = PDF_NumberOfPages;
                    endNumericUpDown.Maximum = PDF_NumberOfPages;
                    endNumericUpDown.Value = endNumericUpDown.Maximum;
                }
            }

            pdfTextBox.Text = openFileDialog.FileName;

            mobiTextBox.Text = Path.ChangeExtension(openFileDialog.FileName, saveFileDialog.DefaultExt);

            try
            {
                Default_Title = ClearString(Path.GetFileNameWithoutExtension(pdfTextBox.Text));
                Default_Date = DateTime.Now.ToString("yyyy-M-d");

                titleTextBox.Text = Default_Title;
                dateTextBox.Text = Default_Date;
            }
            catch
            {
            }
        }

        // Select MOBI file
        private void mobiButton_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = mobiTextBox.Text;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            mobiTextBox.Text = saveFileDialog.FileName;
        }

        // Show App folder
        private void kindleGenButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("xdg-open", string.Format("\"{0}\"", App_Path));
        }

        // Check KindleGen
        private void timer_Tick(object sender, EventArgs e)
        {
            if (File.Exists(kindlegen_Path))
            {
                if (kindleGenGroupBox.Text != "KindleGen is ready")
                {
                    kindleGenGroupBox.Text = "KindleGen is ready";

                    kindleGenLabel2.Text = "KindleGen is ready in program folder.";

                    kindleGenLinkLabel.Visible = false;
                    kindleGenLabel1.Visible = false;

                    compressionLabel.Visible = true;
                    compressionComboBox.Visible = true;
                }

                return;
            }


            if (kindleGenGroupBox.Text != "KindleGen is not ready")
            {
                kindleGenGroupBox.Text = "KindleGen is not ready";

                kindleGenLabel2.Text = "Download it and put it in program folder.";

                compressionLabel.Visible = false;
                compressionComboBox.Visible = false;

                kindleGenLinkLabel.Visible = true;
                kindleGenLabel1.Visible = true;
            }
        }

        // Page Options Changed
        private void allRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            startNumericUpDown.Enabled = selectRadioButton.Checked;
            endNumericUpDown.Enabled = startNumericUpDown.Enabled;

            if (!selectRadioButton.Checked)
            {
                startNumericUpDown.Value = startNumericUpDown.Minimum;
                endNumericUpDown.Value = endNumericUpDown.Maximum;
            }
        }

        // Convert PDF to MOBI
        private void convertButton_Click(object sender, EventArgs e)
        {
            pdfTextBox.Text = pdfTextBox.Text.Trim();
            mobiTextBox.Text = mobiTextBox.Text.Trim();

            titleTextBox.Text = ClearString(titleTextBox.Text);
            subjectTextBox.Text = ClearString(subjectTextBox.Text);
            descriptionTextBox.Text = ClearString(descriptionTextBox.Text);
            creatorTextBox.Text = ClearString(creatorTextBox.Text);
            publisherTextBox.Text = ClearString(publisherTextBox.Text);
            dateTextBox.Text = ClearString(dateTextBox.Text);

            string filename = pdfTextBox.Text;
            string mobiFile = mobiTextBox.Text;

            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show(
                    "Please select a PDF file.",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            if (!File.Exists(filename))
            {
                MessageBox.Show(
                    "PDF file does not exists.",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            if (string.IsNullOrEmpty(mobiFile))
            {
                MessageBox.Show(
                    "Please input a MOBI file name.",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            if (Path.GetExtension(mobiFile).ToLower() != "." + saveFileDialog.DefaultExt)
            {
                MessageBox.Show(
                    "File extension of MOBI file must be \"." + saveFileDialog.DefaultExt + "\".",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            if (File.Exists(mobiFile))
            {
                if (MessageBox.Show(
                    "MOBI file \"" + mobiFile + "\" already exists, do you want to overwrite it?",
                    "Question",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    File.Delete(mobiFile);
                }
                catch
                {
                }

                if (File.Exists(mobiFile))
                {
                    MessageBox.Show(
                        "Failed to overwrite \"." + mobiFile + "\".",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop
                        );

                    return;
                }
            }

            if (selectRadioButton.Checked)
            {
                if (endNumericUpDown.Value < startNumericUpDown.Value)
                {
                    MessageBox.Show(
                        "End Page must be bigger than Start Page.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop
                        );

                    return;
                }
            }


            if (!File.Exists(pdftohtml_Path))
            {
                MessageBox.Show(
                    "Pdftohtml is not ready.",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            if (!File.Exists(kindlegen_Path))
            {
                MessageBox.Show(
                    "KindleGen is not ready.",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                return;
            }

            FileInfo fi = new FileInfo(kindlegen_Path);
            if (fi.Length < 1000000)
            {
                MessageBox.Show(
                    "KindleGen is incorrect.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                return;
            }

            if (coverComboBox.Enabled)
            {
                if ((coverComboBox.SelectedIndex == 0)
                    && !string.IsNullOrEmpty(coverComboBox.Text)
                    && !File.Exists(Cover_Path)
                    )
                {
                    MessageBox.Show(
                        "Cover Image does not exists.",
                        "Information",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );

                    return;
                }
            }


            stopButton.Enabled = true;

            pdfGroupBox.Enabled = false;
            mobiGroupBox.Enabled = false;
            kindleGenGroupBox.Enabled = false;
            pdfOptionsGroupBox.Enabled = false;
            mobiOptionsGroupBox.Enabled = false;
            convertButton.Enabled = false;

            timer.Enabled = false;


            Temp_Path = "";
            Temp_OPF = "";
            Temp_HTML = "";

            ShowSatus("");

            try
            {
                if (!PDFtoHTML(filename))
                {
                    return;
                }
                if (!stopButton.Enabled)
                {
                    return;
                }
                

                FormatHTML();
                if (!stopButton.Enabled)
                {
                    return;
                }


                if (!CreateOPF())
                {
                    return;
                }
                if (!stopButton.Enabled)
                {
                    return;
                }


                if (!HTMLtoMOBI(mobiFile))
                {
                    return;
                }

                ShowSatus("Done");
            }
            finally
            {
                stopButton.Enabled = false;

                pdfGroupBox.Enabled = true;
                mobiGroupBox.Enabled = true;
                kindleGenGroupBox.Enabled = true;
                pdfOptionsGroupBox.Enabled = true;
                mobiOptionsGroupBox.Enabled = true;
                convertButton.Enabled = true;

                timer.Enabled = true;

                StopExeProcess();

                ClearTemp();
            }


            if (File.Exists(mobiFile))
            {
                FileInfo MOBI_fi = new FileInfo(mobiFile);
                if (MOBI_fi.Length < 1024)
                {
                    try
                    {
                        File.Delete(mobiFile);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    MessageBox.Show(
                        "MOBI file has be successfully created.",
                        "Information",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
            }
        }

        // Enable Owner Password
        private void opwCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            opwTextBox.Enabled = opwCheckBox.Checked;
            if (!opwCheckBox.Checked)
            {
                opwTextBox.Text = "";
            }
        }

        // Enable User Password
        private void upwCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            upwTextBox.Enabled = upwCheckBox.Checked;
            if (!upwCheckBox.Checked)
            {
                upwTextBox.Text = "";
            }
        }



        // Stop external program
        private void StopExeProcess()
        {
            if (exeProcess == null)
            {
                return;
            }

            try
            {
                exeProcess.Kill();
                exeProcess = null;
            }
            catch
            {
            }
        }

        // Clear temporary directory
        private void ClearTemp()
        {
            if (Directory.Exists(Temp_Path))
            {
                try
                {
                    Directory.Delete(Temp_Path, true);
                }
                catch
                {
                }
            }
        }

        // Stop
        private void ConvertForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopExeProcess();

            ClearTemp();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                "Do you want to stop?",
                "Question",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                ) != DialogResult.Yes)
            {
                return;
            }

            ShowSatus("Stop");
            stopButton.Enabled = false;

            StopExeProcess();
        }

        // Enable MOBI options
        private void mobiOptionsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            languageComboBox.Enabled = mobiOptionsCheckBox.Checked;
            titleTextBox.Enabled = mobiOptionsCheckBox.Checked;
            creatorTextBox.Enabled = mobiOptionsCheckBox.Checked;
            publisherTextBox.Enabled = mobiOptionsCheckBox.Checked;
            dateTextBox.Enabled = mobiOptionsCheckBox.Checked;
            descriptionTextBox.Enabled = mobiOptionsCheckBox.Checked;
            subjectTextBox.Enabled = mobiOptionsCheckBox.Checked;
            coverComboBox.Enabled = mobiOptionsCheckBox.Checked;

            if (!mobiOptionsCheckBox.Checked)
            {
                titleTextBox.Text = Default_Title;
                dateTextBox.Text = Default_Date;
                subjectTextBox.Text = "";
                descriptionTextBox.Text = "";
                creatorTextBox.Text = "";
                publisherTextBox.Text = "";
                languageComboBox.SelectedIndex = 0;
                coverComboBox.SelectedIndex = 1;
                if (coverComboBox.Items.Count>0)
                {
                    coverComboBox.Items[0] = "";
                }
                Cover_Path = "";
            }
        }

        // Cover Image
        private void coverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coverComboBox.SelectedIndex == 2)
            {
                imageOpenFileDialog.FileName = coverComboBox.Items[0].ToString();
                if (imageOpenFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (!File.Exists(imageOpenFileDialog.FileName))
                {
                    return;
                }

                coverComboBox.Items[0] = Path.GetFileName(imageOpenFileDialog.FileName);
                coverComboBox.SelectedIndex = 0;

                Cover_Path = imageOpenFileDialog.FileName;
            }

            if ((coverComboBox.SelectedIndex == 1) && (coverComboBox.Items[0].ToString() != ""))
            {
                coverComboBox.Items[0] = "";
            }
        }

        #endregion
    }
}
