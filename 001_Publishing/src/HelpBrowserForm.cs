/*
 * Shows a help document in a WebBrowser, then builds a second page on a worker thread. The worker
 * reads an HTML template and swaps each embedded report link for a generated file holding that
 * report's exported HTML or an error text. It saves the result under a suffixed name and navigates
 * the browser there through Invoke. Building starts on Load and whenever the browser becomes
 * visible. The static isNavigating flag, shared by all instances, allows only one build at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using Syncfusion.Windows.Forms;

public sealed class HelpBrowserForm : Form
{
    private System.ComponentModel.IContainer components;
    internal WebBrowser browser;
    /// <summary>
    /// Static, so every form instance waits for the running build; it is cleared only in the
    /// invalid-layout path, in NavigateToDocument's catch, or in AssemblePage's finally.
    /// </summary>
    internal static bool isNavigating;
    private string pendingPage = string.Empty;

    public HelpBrowserForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool flag)
    {
        if (flag && components != null)
            components.Dispose();
        base.Dispose(flag);
    }

    /// <summary>
    /// Also wires the Navigating handler. URLs ending with either of two resolved names load
    /// normally. URLs starting with a resolved prefix are cancelled and, by their ending, click one
    /// of five main form menu items or none. Every other URL loads.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpBrowserForm));
        this.browser = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
        this.browser.Location = new System.Drawing.Point(0, 0);
        this.browser.MinimumSize = new System.Drawing.Size(20, 20);
        this.browser.Name = "contentFrameWebBrowser";
        this.browser.Size = new System.Drawing.Size(448, 229);
        this.browser.TabIndex = 6;
        this.browser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(delegate(object obj, WebBrowserNavigatingEventArgs webbrowsernavigatingeventargs)
        {
            string s = webbrowsernavigatingeventargs.Url.ToString();
            if (s.EndsWith(ResourceStrings.ResolveString(-1285135097)) || s.EndsWith(ResourceStrings.ResolveString(-1285137913)))
            {
                webbrowsernavigatingeventargs.Cancel = false;
                return;
            }
            if (s.StartsWith(ResourceStrings.ResolveString(-1285135115)))
            {
                if (s.EndsWith(ResourceStrings.ResolveString(-1285135130)))
                    MainForm.Instance.defaultContactTypeMenu.PerformClick();
                else if (s.EndsWith(ResourceStrings.ResolveString(-1285135147)))
                    MainForm.Instance.ordersMenuItem.PerformClick();
                else if (s.EndsWith(ResourceStrings.ResolveString(-1285135161)))
                    MainForm.Instance.productsMenuItem.PerformClick();
                else if (s.EndsWith(ResourceStrings.ResolveString(-1285135177)))
                    MainForm.Instance.recentReportsMenu.PerformClick();
                else if (s.EndsWith(ResourceStrings.ResolveString(-1285135200)))
                    MainForm.Instance.royaltiesMenuItem.PerformClick();
                webbrowsernavigatingeventargs.Cancel = true;
                return;
            }
            webbrowsernavigatingeventargs.Cancel = false;
        });
        this.browser.VisibleChanged += new System.EventHandler(Browser_VisibleChanged);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(448, 229);
        this.Controls.Add(this.browser);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.Name = "ContentFrame";
        this.Text = "readmeFrame";
        this.Load += new System.EventHandler(HelpBrowserForm_Load);
        this.ResumeLayout(false);
    }

    private void HelpBrowserForm_Load(object obj, EventArgs evtargs)
    {
        NavigateToDocument();
    }

    internal static void ReleaseHost()
    {
        MainForm.mainInstance.ApplyViewVisibility();
    }

    internal void NavigateToDocument()
    {
        try
        {
            // Returns at once while a build runs or the browser is hidden; Browser_VisibleChanged
            // calls again once it is shown.
            if (isNavigating || !browser.Visible)
                return;

            isNavigating = true;

            string str = Path.Combine(Path.GetDirectoryName(Publishing.clsReport.GetReportDirectory()),
                                        ResourceStrings.ResolveString(-1285137870));
            string str1, str2;

            Assembly executingassembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileversioninfo = FileVersionInfo.GetVersionInfo(executingassembly.Location);

            if (!File.Exists(str))
            {
                str1 = ResourceStrings.ResolveString(-1285137882);
                UiHelper.ShowWarningWithPath(this, str1, str);
            }

            browser.ScrollBarsEnabled = true;
            browser.Navigate(str);

            str = Path.Combine(Path.GetDirectoryName(Publishing.clsReport.GetReportDirectory()), ResourceStrings.ResolveString(-1285137913));

            // A missing template only warns: the worker still starts, fails to open the file, and
            // its catch and finally clear the flag.
            if (!File.Exists(str))
            {
                str1 = ResourceStrings.ResolveString(-1285134857);
                UiHelper.ShowWarningWithPath(this, str1, str);
            }
            else
            {
                // With an invalid main form layout, the previously built page under the suffixed
                // name is shown instead, and the flag is cleared here because no thread starts.
                if (!MainForm.Instance.IsLayoutValid()) {
                    browser.Navigate(newFileName(str));
                    isNavigating = false;
                    return;
                }
                StreamReader streamreader = new StreamReader(str);
                // Reads as many characters as the product version string has, from byte offset 8
                // of the template; a mismatch only warns, and the build continues.
                char[] buffer = new char[fileversioninfo.ProductVersion.Length];
                streamreader.BaseStream.Position = 8L;

                streamreader.Read(buffer, 0, buffer.Length);

                streamreader.Close();
                streamreader.Dispose();

                str2 = string.Empty;
                foreach (char c in buffer)
                    str2 = str2 + c;
                if (str2 != fileversioninfo.ProductVersion)
                {
                    str1 = ResourceStrings.ResolveString(-1285134857);
                    UiHelper.ShowWarningWithPath(this, str1, str);
                }
            }
            pendingPage = str;
            {
                Thread thread = new Thread(new ThreadStart(AssemblePage));
                thread.Name = "AssembleMailMergeThread";
                pendingPage = str;
                thread.Start();
            }
        }
        catch
        {
            isNavigating = false;
        }
    }

    private void AssemblePage()
    {
        string s, str;
        string[] astring;
        string str1, str2;
        bool flag = false;
        string nextPage = pendingPage;
        int count = 0, retryCount = 0;
        try
        {
            StreamReader streamreader = new StreamReader(nextPage);
            s = streamreader.ReadToEnd();
            // A null query result skips all link replacement and sets count to 4, which later
            // shows the warning and the fallback page.
            if (DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285134868)) == null)
                count = 4;
            else
                while (true) {
                    int startIndex;
                    // Replacing the link with the output path at the end of each branch removes
                    // that marker occurrence, which is how the loop reaches the next one.
                    if ((startIndex = s.IndexOf(ResourceStrings.ResolveString(-1285135067))) < 0)
                        break;
                    flag = true;
                    // The link runs to the next double quote. Segments "a@b" and "c" at its end
                    // give the report reportDir\a\b and the output file templateDir\c with the
                    // resolved extension.
                    int endIndex = s.IndexOf('"', startIndex);
                    str = s.Substring(startIndex, endIndex - startIndex);
                    astring = str.Split(new char[] { '/' });

                    str2 = astring[astring.Length - 1];
                    str1 = astring[astring.Length - 2];
                    str1 = str1.Replace('@', '\\');
                    str1 = Path.Combine(Publishing.clsReport.GetReportDirectory(), str1);

                    string str3 = Path.GetDirectoryName(nextPage);
                    string str4 = Path.Combine(str3, str2);
                    str4 = Path.ChangeExtension(str4, ResourceStrings.ResolveString(-1285134952));

                    if (!File.Exists(str1))
                    {
                         string str5 = ResourceStrings.ResolveString(-1285134970) +
                                             Path.GetFileNameWithoutExtension(str1);
                         if (File.Exists(str4))
                                File.Delete(str4);
                        count++;
                        TextWriter textwriter = new StreamWriter(str4);
                        textwriter.WriteLine(str5);
                        textwriter.Close();
                        s = s.Replace(str, str4);
                    }
                    else
                    {
                        Publishing.clsReport maildetailreport = null;
                        try
                        {
                            bool flag1;
                            string str5;
                            try
                            {
                                // A failure in loading the report or in this check counts as an empty
                                // source, so the error text becomes the page content instead of
                                // stopping the build.
                                maildetailreport = new Publishing.clsReport(str1, true);
                                flag1 = maildetailreport.HasEmptyRequiredSource(new List<ColumnDescriptor>(), out str5);
                            }
                            catch (Exception exception)
                            {
                                flag1 = true;
                                str5 = ResourceStrings.ResolveString(-1285135016) + Path.GetFileNameWithoutExtension(str1) +
                                    ResourceStrings.ResolveString(-1285135048) + exception.Message;
                            }
                            // An empty source or a load error writes the message into the output
                            // file and counts a failure; otherwise the report is exported there as
                            // HTML.
                            if (flag1)
                            {
                                if (File.Exists(str4))
                                    File.Delete(str4);
                                count++;
                                TextWriter textwriter = new StreamWriter(str4);
                                textwriter.WriteLine(str5);
                                textwriter.Close();
                                s = s.Replace(str, str4);
                            }
                            else
                            {
                                maildetailreport.ExportHtml(str4, new List<ColumnDescriptor> ());
                                s = s.Replace(str, str4);
                            }
                        }
                        catch (Exception exception)
                        {
                            throw exception;
                        }
                    }
                }

            streamreader.Close();
            // The page is saved only if some marker was found; otherwise the unchanged template is
            // shown.
            if (flag)
            {
                nextPage = newFileName(nextPage);

                StreamWriter streamwriter = new StreamWriter(nextPage, false);
                streamwriter.Write(s);
                streamwriter.Close();
            }

            retryCount = 0;
            while (true)
            {
                // Exactly 4, from the null query or four failed links, shows the warning and uses
                // the page beside the executable if it exists.
                if (count == 4)
                {
                    Assembly executingassembly = Assembly.
                                GetExecutingAssembly();
                    string str7 = Path.Combine(Path.GetDirectoryName(executingassembly.Location), ResourceStrings.ResolveString(-1285318353));
                    UiHelper.ShowWarningWithPath(this, ResourceStrings.ResolveString(-1285318370), str7);
                    if (File.Exists(str7))
                        nextPage = str7;
                }

                try
                {
                    // Invoke runs Navigate on the browser's UI thread; a disposed browser is
                    // skipped.
                    if (!browser.IsDisposed)
                        browser.Invoke(new MethodInvoker(delegate { browser.Navigate(nextPage); }));
                    break;
                }
                catch (Exception exception)
                {
                    // Three attempts with messages pumped between them; the last failure ends in
                    // the silent outer catch.
                    retryCount++;
                    if (retryCount < 3)
                    {
                        Application.DoEvents();
                        continue;
                    }
                    throw exception;
                }
            }
        }
        catch
        {
        }
        finally
        {
            isNavigating = false;
        }
    }

    /// <summary>
    /// Inserts a resolved suffix before the extension in the same folder, so dir\page.htm becomes
    /// dir\page&lt;suffix&gt;.htm; the saved page and the invalid-layout path share this name.
    /// </summary>
    private string newFileName(string fileName)
    {
        return Path.Combine(Path.GetDirectoryName(fileName),
            Path.ChangeExtension(Path.GetFileNameWithoutExtension(fileName) + ResourceStrings.ResolveString(-1285135080),
                Path.GetExtension(fileName)));
    }

    private void Browser_VisibleChanged(object obj, EventArgs eventargs)
    {
        if (browser.Visible)
            NavigateToDocument();
    }
}
