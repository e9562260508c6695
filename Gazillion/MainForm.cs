using System;
using System.Drawing;
using System.Windows.Forms;
using ETUDriver;

namespace Gazillion
{
    /// <summary>
    /// The reading window: the portal's pages in the browser, the eye tracker's fixations passed to
    /// the recorder, and the search driven by typed text and by the recorded words.
    /// </summary>
    public partial class MainForm : Form
    {
        private FixationBagRecorder recorder;
        private Search search;
        private CoETUDriver driver;

        public MainForm()
        {
            InitializeComponent();
            this.recorder = new FixationBagRecorder(this.browser);
            this.search = new Search(this.browser);
            this.driver = (CoETUDriver)Microsoft.VisualBasic.Interaction.CreateObject("ETUDriver.CoETUDriver");
            // The handler stays for the window's lifetime; removing the last one releases the
            // driver's connection point.
            this.driver.OnDataEvent += new IETUDriverEvents_OnDataEventEventHandler(this.driver_OnDataEvent);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.browser.Navigate(Properties.Settings.Default.urlHome);
            this.driver.startTracking();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.driver.stopTracking();
        }

        /// <summary>
        /// aData is the first field of the driver's SiETUDFixation, so the whole structure is read
        /// from its address. Its point is in screen pixels.
        /// </summary>
        private unsafe void driver_OnDataEvent(EiETUDGazeEvent aEventID, ref int aData, ref int aResult)
        {
            if (this.browser.Document == null)
                return;
            SiETUDFixation fixation;
            fixed (int* data = &aData)
            {
                fixation = *(SiETUDFixation*)data;
            }
            Point point = this.browser.PointToClient(new Point((int)fixation.X, (int)fixation.Y));
            switch (aEventID)
            {
                case EiETUDGazeEvent.geFixationStart:
                    this.recorder.FixationStart(point.X, point.Y, fixation.Duration);
                    break;
                case EiETUDGazeEvent.geFixationUpdate:
                    this.recorder.FixationUpdate(point.X, point.Y, fixation.Duration);
                    break;
                case EiETUDGazeEvent.geFixationEnd:
                    this.recorder.FixationEnd(point.X, point.Y, fixation.Duration);
                    this.relevantBox.Text = this.recorder.TrackerText();
                    break;
            }
        }

        /// <summary>
        /// Word ids belong to one page, so each new page starts a new recording. A newly loaded
        /// search page gives its results.
        /// </summary>
        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.recorder.Clear();
            this.relevantBox.Text = this.recorder.TrackerText();
            if (this.search.Empty() && this.search.HasSearchResults())
                this.search.UpdateResults();
            ShowResults();
        }

        private void ShowResults()
        {
            this.resultsList.Items.Clear();
            foreach (SearchResult result in this.search.Result())
                this.resultsList.Items.Add(result);
        }

        private void homeButton_Click(object sender, EventArgs e)
        {
            this.browser.Navigate(Properties.Settings.Default.urlHome);
        }

        private void wikiButton_Click(object sender, EventArgs e)
        {
            this.browser.Navigate(Properties.Settings.Default.urlPrefix + Properties.Settings.Default.wikiHome);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            this.browser.Navigate(Properties.Settings.Default.urlHelp);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            this.search.Freetext(this.queryBox.Text);
        }

        private void refineButton_Click(object sender, EventArgs e)
        {
            this.search.ChangeFreetext(this.queryBox.Text);
        }

        private void suggestButton_Click(object sender, EventArgs e)
        {
            if (this.search.HasFreetext())
                this.search.ChangeCues(this.recorder);
            else
                this.search.Suggest(this.recorder);
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            this.recorder.Show();
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            this.recorder.Clear();
            this.recorder.resetHighlights();
            this.search.Clear();
            this.relevantBox.Text = this.recorder.TrackerText();
            ShowResults();
        }

        private void resultsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchResult result = this.resultsList.SelectedItem as SearchResult;
            if (result != null)
                this.browser.Navigate(Properties.Settings.Default.urlPrefix + result.Page);
        }
    }
}
