/*
 * Drives YouTube channel discovery and live-event creation by chaining WebBrowser
 * DocumentCompleted handlers, where each step usually detaches itself, attaches the next step and
 * then navigates. Two parallel chains exist: the wb-prefixed methods run on the embedded
 * webBrowser1 and are started from the user Add/Save button, and the others run on the browser
 * inside a separate YoutubeEvent window held in _youtubeEventForm. Channel names are scraped from
 * loaded HTML with HtmlAgilityPack and shared through _channelList and _channels, while
 * _selectedChannelName and _selectedEventKeyword carry the user's choices between steps.
 * _IsGetChannelRequest decides whether a loaded YouTube page ends in saving and listing channels
 * or in opening the chosen channel and creating an event for a keyword.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Talsatia.Youtube
{
    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Loads the YoutubeEvent browser's current HTML, finds the element with id
        /// "ytcc-existing-channels", and returns the site-rooted href of the first li whose
        /// "page-info-name" text equals channelName, ignoring case; only the displayed name is
        /// trimmed, so "my channel" matches " My Channel " but " my channel" does not. It returns
        /// an empty string when the container is missing or empty, no name matches, or the matching
        /// item has no anchor. channelName must not be null.
        /// </summary>
        private string GetChannelUrl(string channelName)
        {
            var channelUrl = string.Empty;
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(_youtubeEventForm.WebBrowserControl.DocumentText);

            var channelDiv = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("ytcc-existing-channels")).FirstOrDefault();
            if (channelDiv != null && channelDiv.ChildNodes != null && channelDiv.ChildNodes.Any())
            {
                // Removing the container's first child before collecting li items means any items
                // inside that first child are never considered; the two scrapers below do the
                // same.
                channelDiv.ChildNodes.RemoveAt(0);
                var channelItems = channelDiv.Descendants("li").ToList();
                foreach (var channel in channelItems)
                {
                    var channelNameNode = channel.Descendants().Where(n => n.GetAttributeValue("class", "").Equals("page-info-name")).FirstOrDefault();

                    if (channelNameNode != null)
                    {
                        var channeldisplayedName = channelNameNode.InnerText.Trim();
                        if (channelName.ToLower() == channeldisplayedName.ToLower())
                        {
                            var anchor = channel.Descendants("a").FirstOrDefault();
                            if (anchor != null)
                            {
                                // The first match wins because of the break; a missing href leaves
                                // just the site root, since concatenating null adds nothing.
                                channelUrl = "https://www.youtube.com" + anchor.Attributes["href"]?.Value;
                                break;
                            }
                        }
                    }
                }
            }

            return channelUrl;
        }

        /// <summary>
        /// Same scan as GetChannelUrl over the YoutubeEvent browser, but collects every trimmed
        /// channel name in document order, keeping duplicates; the list is empty when the container
        /// is missing or has no children.
        /// </summary>
        private List<string> GetChannels()
        {
            var channelList = new List<string>();
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(_youtubeEventForm.WebBrowserControl.DocumentText);

            var channelDiv = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("ytcc-existing-channels")).FirstOrDefault();
            if (channelDiv != null && channelDiv.ChildNodes != null && channelDiv.ChildNodes.Any())
            {
                channelDiv.ChildNodes.RemoveAt(0);
                var channelItems = channelDiv.Descendants("li").ToList();
                foreach (var channel in channelItems)
                {
                    var channelNameNode = channel.Descendants().Where(n => n.GetAttributeValue("class", "").Equals("page-info-name")).FirstOrDefault();

                    if (channelNameNode != null)
                    {
                        channelList.Add(channelNameNode.InnerText.Trim());
                    }
                }
            }
            return channelList;
        }

        /// <summary>
        /// Identical to GetChannels except that it reads the HTML of webBrowser1, feeding the
        /// wb-prefixed chain.
        /// </summary>
        private List<string> wbGetChannels()
        {
            var channelList = new List<string>();
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(webBrowser1.DocumentText);

            var channelDiv = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("ytcc-existing-channels")).FirstOrDefault();
            if (channelDiv != null && channelDiv.ChildNodes != null && channelDiv.ChildNodes.Any())
            {
                channelDiv.ChildNodes.RemoveAt(0);
                var channelItems = channelDiv.Descendants("li").ToList();
                foreach (var channel in channelItems)
                {
                    var channelNameNode = channel.Descendants().Where(n => n.GetAttributeValue("class", "").Equals("page-info-name")).FirstOrDefault();

                    if (channelNameNode != null)
                    {
                        channelList.Add(channelNameNode.InnerText.Trim());
                    }
                }
            }
            return channelList;
        }

        private void wbGettingChannelsToSwitch(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Url.Host) && e.Url.Host.ToLower() == "www.youtube.com")
            {
                webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbGettingChannelsToSwitch);

                if (_IsGetChannelRequest)
                {
                    // The scrape must happen before anything else navigates, because it reads
                    // whatever document webBrowser1 currently holds; wbAddChannelsInComboBox then
                    // runs on the next page load of webBrowser1 to fill the channel list.
                    _channelList = wbGetChannels();
                    System.Threading.Thread.Sleep(10);
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbAddChannelsInComboBox);

                    // Names are stored comma-joined, e.g. ["Alpha","Beta"] becomes "Alpha,Beta";
                    // the YoutubeEvent chain joins with " | " instead.
                    _channels = string.Join(",", _channelList);
                    tbChannel.Text = _channels;

                    tblUser user = new tblUser();
                    // The button reads "Save" while an existing user is being edited, so the row
                    // with id EditUserID is updated; otherwise a new row is inserted. Single
                    // quotes are doubled for the SQL literals, so O'Neil is written as O''Neil.
                    if (btnAdd.Text == "Save")
                    {
                        var SaveQuery = string.Format("update tbluser set email = '{0}', [password] = '{1}', channels = '{2}' where id = {3}", textEmail.Text.Replace("'", "''"), textPassword.Text.Replace("'", "''"), _channels.Replace("'", "''"), EditUserID);
                        DataAccessLayer.ExecuteNonQuery(new[] { SaveQuery });
                    }
                    else
                    {
                        var sql = "Insert Into tblUser(Email,[Password],Channels) Values('" + textEmail.Text.Replace("'", "''") + "','" + textPassword.Text.Replace("'", "''") + "','" + _channels.Replace("'", "''") + "')";
                        DataAccessLayer.ExecuteNonQuery(new[] { sql });
                        var dtUser = user.GetByEmail(textEmail.Text);
                        if (dtUser.Rows.Count > 0)
                        {
                            var UserID = Convert.ToInt64(dtUser.Rows[0]["ID"]);
                        }
                    }
                    // After an edit the form returns to add mode and the input fields are cleared.
                    if (btnAdd.Text == "Save")
                    {
                        btnAdd.Text = "Add";
                        textEmail.Text = ""; textPassword.Text = ""; tbChannel.Text = "";
                    }

                    // Re-enables the button disabled in btnAdd_Click and reloads the user list
                    // through GetAllUsers.
                    btnAdd.Enabled = true;
                    GetAllUsers();
                }
                else
                {
                    // For an event request the selected channel's URL is resolved from the current
                    // page, and wbNavigateToChannelPageCompleted takes over when that channel page
                    // loads.
                    var channelUrl = GetChannelUrl(_selectedChannelName);
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbNavigateToChannelPageCompleted);
                    webBrowser1.Navigate(channelUrl);
                }
            }
        }

        /// <summary>
        /// Same decision as wbGettingChannelsToSwitch, for the YoutubeEvent window. It swaps itself
        /// for DummyHandler before awaiting, then waits 500 ms on a thread-pool thread so the UI
        /// stays responsive; the continuation resumes on the UI thread through the WinForms
        /// synchronization context.
        /// </summary>
        private async void GettingChannelsToSwitch(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Url.Host) && e.Url.Host.ToLower() == "www.youtube.com")
            {
                _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(GettingChannelsToSwitch);
                _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(DummyHandler);

                await Task.Run(() => Thread.Sleep(500));

                if (_IsGetChannelRequest)
                {
                    _channelList = GetChannels();
                    System.Threading.Thread.Sleep(10);
                    _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(AddChannelsInComboBox);

                    // Joined with " | ", e.g. ["Alpha","Beta"] becomes "Alpha | Beta". This branch
                    // always inserts a new user row; it has no edit path.
                    _channels = string.Join(" | ", _channelList);
                    tbChannel.Text = _channels;

                    tblUser user = new tblUser();
                    var sql = "Insert Into tblUser(Email,[Password],Channels) Values('" + textEmail.Text.Replace("'", "''") + "','" + textPassword.Text.Replace("'", "''") + "','" + _channels.Replace("'", "''") + "')";
                    DataAccessLayer.ExecuteNonQuery(new[] { sql });
                    var dtUser = user.GetByEmail(textEmail.Text);
                    if (dtUser.Rows.Count > 0)
                    {
                        var UserID = Convert.ToInt64(dtUser.Rows[0]["ID"]);
                    }
                }
                else
                {
                    string channelUrl = GetChannelUrl(_selectedChannelName);
                    // HtmlAgilityPack returns the raw attribute text, so entities such as &amp; in
                    // the href are decoded here before navigating; the webBrowser1 chain skips
                    // this step.
                    channelUrl = WebUtility.HtmlDecode(channelUrl);
                    _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(NavigateToChannelPageCompleted);
                    _youtubeEventForm.WebBrowserControl.Navigate(channelUrl);
                    Debug.Print("channelUrl: " + channelUrl);
                }
            }
        }

        /// <summary>
        /// One-shot step that detaches itself, clears _IsGetChannelRequest so later channel loads
        /// lead to event creation, hides the status label, re-enables the keyword and Get Channels
        /// buttons and refills the channel combo box from _channelList.
        /// </summary>
        private void wbAddChannelsInComboBox(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbAddChannelsInComboBox);
            _IsGetChannelRequest = false;
            LblGetChannelStatus.Visible = false;
            pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            BtnGetChannels.Enabled = true;
            CmbChannel.Items.Clear();
            CmbChannel.Text = "Select Channel";

            // A null or empty list from the scrape still resets the UI but reports that there was
            // nothing to add.
            if (_channelList != null && _channelList.Any())
            {
                _channelList.ForEach(x => CmbChannel.Items.Add(x));

                MessageBox.Show("Channels added successfully.", "Info");
            }
            else
            {
                MessageBox.Show("No channel to add.", "Info");
            }
        }

        /// <summary>
        /// Same as wbAddChannelsInComboBox for the YoutubeEvent chain, except that it also disposes
        /// the YoutubeEvent window at the end, so that window's browser cannot be used after the
        /// channels are listed.
        /// </summary>
        private void AddChannelsInComboBox(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(AddChannelsInComboBox);

            _IsGetChannelRequest = false;
            LblGetChannelStatus.Visible = false;
            pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            BtnGetChannels.Enabled = true;
            CmbChannel.Items.Clear();
            CmbChannel.Text = "Select Channel";

            if (_channelList != null && _channelList.Any())
            {
                _channelList.ForEach(x => CmbChannel.Items.Add(x));

                MessageBox.Show("Channels added successfully.", "Info");
            }
            else
            {
                MessageBox.Show("No channel to add.", "Info");
            }

            _youtubeEventForm.Dispose();
        }

        /// <summary>
        /// Any load with a host ends this step and opens the live-event creation page, where
        /// wbNavigateToEventPageCompleted waits.
        /// </summary>
        private void wbNavigateToChannelPageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Url.Host))
            {
                webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbNavigateToChannelPageCompleted);
                webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbNavigateToEventPageCompleted);
                webBrowser1.Navigate("https://www.youtube.com/my_live_events?action_create_live_event=1");
            }
        }
        /// <summary>
        /// Async counterpart for the YoutubeEvent window: it parks DummyHandler, pauses 500 ms off
        /// the UI thread, then attaches NavigateToEventPageCompleted and opens the live-event
        /// creation page.
        /// </summary>
        private async void NavigateToChannelPageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Url.Host))
            {
                _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(NavigateToChannelPageCompleted);
                _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(DummyHandler);

                await Task.Run(() => Thread.Sleep(500));

                _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(NavigateToEventPageCompleted);
                _youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/my_live_events?action_create_live_event=1");
            }
        }

        /// <summary>
        /// Reacts only to loads whose URL starts with the Google OAuth2 address; other loads keep
        /// this handler attached. CreateEvent receives _selectedEventKeyword for all four
        /// arguments, the third as a one-element array, and its result chooses the next handler:
        /// wbEventCreateButtonClicked on true, wbErrorOccured on false.
        /// </summary>
        private void wbNavigateToEventPageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.OriginalString.StartsWith("https://accounts.google.com/o/oauth2"))
            {
                bool result = CreateEvent(_selectedEventKeyword, _selectedEventKeyword, new string[] { _selectedEventKeyword }, _selectedEventKeyword);
                if (result)
                {
                    webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbNavigateToEventPageCompleted);
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbEventCreateButtonClicked);
                }
                else
                {
                    webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbNavigateToEventPageCompleted);
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbErrorOccured);
                }
            }
        }

        /// <summary>
        /// Same OAuth2 check as wbNavigateToEventPageCompleted, but it detaches itself and attaches
        /// DummyHandler before calling CreateEvent, so loads triggered during that call do not run
        /// this step again.
        /// </summary>
        private void NavigateToEventPageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.OriginalString.StartsWith("https://accounts.google.com/o/oauth2"))
            {
                _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(NavigateToEventPageCompleted);
                _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(DummyHandler);
                bool result = CreateEvent(_selectedEventKeyword, _selectedEventKeyword, new string[] { _selectedEventKeyword }, _selectedEventKeyword);
                if (result)
                {
                    _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(EventCreateButtonClicked);
                }
                else
                {
                    _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(ErrorOccured);
                }
            }
        }

        /// <summary>
        /// Proceeds only when the loaded URL has an empty host, such as about:blank; it then opens
        /// the live-events list and hands over to wbGoToAllEvents.
        /// </summary>
        private void wbEventCreateButtonClicked(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Url.Host))
            {
                webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbEventCreateButtonClicked);
                webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbGoToAllEvents);
                webBrowser1.Navigate("https://www.youtube.com/my_live_events");
            }
        }

        /// <summary>
        /// YoutubeEvent counterpart of wbEventCreateButtonClicked, handing over to GoToAllEvents.
        /// </summary>
        private void EventCreateButtonClicked(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Url.Host))
            {
                _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(EventCreateButtonClicked);
                _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(GoToAllEvents);
                _youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/my_live_events");
            }
        }

        /// <summary>
        /// Restores the keyword buttons and channel combo box, then shows the status label that
        /// pairs with the clicked button: "button_3" gives suffix "_3" and so "labelStatus_3". It
        /// detaches itself only when a create button was recorded.
        /// </summary>
        private void wbGoToAllEvents(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (_createEventButton != null)
            {
                pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
                CmbChannel.Enabled = true;
                var name = _createEventButton.Name.Substring(_createEventButton.Name.IndexOf("_"));
                pnlSelectedKewords.Controls.Find("labelStatus" + name, true).FirstOrDefault().Visible = true;
                webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(wbGoToAllEvents);
            }
        }

        /// <summary>
        /// Parks DummyHandler and waits on a thread-pool thread until WaitForPageToLoad reports
        /// that IsLiveEventsPage holds for the YoutubeEvent browser; the UI is then restored as in
        /// wbGoToAllEvents before GrabAndSaveEventUrls runs.
        /// </summary>
        private async void GoToAllEvents(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            _youtubeEventForm.WebBrowserControl.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(GoToAllEvents);
            _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(DummyHandler);
            await Task.Run(() => WaitForPageToLoad(IsLiveEventsPage, _youtubeEventForm.WebBrowserControl));

            if (_createEventButton != null)
            {
                pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
                CmbChannel.Enabled = true;
                var name = _createEventButton.Name.Substring(_createEventButton.Name.IndexOf("_"));
                pnlSelectedKewords.Controls.Find("labelStatus" + name, true).FirstOrDefault().Visible = true;
            }
            GrabAndSaveEventUrls();
        }



        /// <summary>
        /// Tabs index changed event, used to make UI changes or call methods accordingly.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the live-events tab rebuilds the keyword rows; entering the rank-checker
            // tab reloads project data only while no rank check is running.
            if (tabControl1.SelectedTab.Equals(tpLiveEvents))
            {
                setEvents();
                MakeUiForCreateEvent();
            }
            else if (tabControl1.SelectedTab.Equals(tpRankChecker))
            {
                if (rankCheckInProgress == false)
                {
                    BindProjectNamesToComboBox(cboProjectsRC);
                    GetSelectedProjectEntriesRC();
                }
            }
        }

        /// <summary>
        /// Prepares UI for the create event tab.
        /// </summary>
        private void MakeUiForCreateEvent()
        {
            // Builds one row per keyword marked Select in _keywordResponseListForCompetition: a
            // label, a "Create Live Event" button and a hidden status label.
            List<string> keywordList = _keywordResponseListForCompetition.Where(k => k.Select).Select(k => k.Keyword).ToList();
            // Clearing first drops rows from earlier visits; ToList never returns null, so an
            // empty selection simply leaves the panel empty.
            pnlSelectedKewords.Controls.Clear();
            if (keywordList != null && keywordList.Count > 0)
            {
                var index = 0;
                foreach (var keyword in keywordList)
                {
                    //Label
                    Label lblKeyword = new Label();
                    // Rows sit 54 pixels apart because y is 18 * (index * 3); index 2 is placed at
                    // y = 108.
                    lblKeyword.Location = new Point(16, (18 * (index * 3)));
                    lblKeyword.Size = new Size(153, 13);
                    // The three controls share the suffix "_" + index ("label_2", "button_2",
                    // "labelStatus_2"); btnCreateEvent_Click and the GoToAllEvents handlers find a
                    // row's label and status by swapping the prefix before that suffix.
                    lblKeyword.Name = "label_" + index;
                    lblKeyword.Text = keyword;
                    pnlSelectedKewords.Controls.Add(lblKeyword);

                    //Button
                    Button btnCreateEvent = new Button();
                    btnCreateEvent.Location = new Point(203, (18 * (index * 3)));
                    btnCreateEvent.Size = new Size(105, 23);
                    btnCreateEvent.Name = "button_" + index;
                    btnCreateEvent.Text = "Create Live Event";
                    btnCreateEvent.BackColor = Color.FromArgb(230, 230, 230);
                    btnCreateEvent.Click += btnCreateEvent_Click;
                    pnlSelectedKewords.Controls.Add(btnCreateEvent);

                    var lblStatus = new Label();
                    lblStatus.Location = new Point(377, (18 * (index * 3)));
                    lblStatus.Size = new Size(98, 13);
                    lblStatus.Name = "labelStatus_" + index;
                    lblStatus.Text = "Live Event Created";
                    lblStatus.Visible = false;
                    pnlSelectedKewords.Controls.Add(lblStatus);

                    // Looks up the status label just added by its name and colours it red while
                    // keeping it hidden until an event is created.
                    var lblStatusFound = pnlSelectedKewords.Controls.Find(lblStatus.Name, true).FirstOrDefault();
                    lblStatusFound.Visible = false;
                    lblStatusFound.ForeColor = System.Drawing.Color.Red;

                    index++;
                }
            }
        }

        /// <summary>
        /// Create live event button click event.
        /// </summary>
        private void btnCreateEvent_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes the channel-page step navigate to event creation instead of
            // saving channels.
            _IsGetChannelRequest = false;

            // Index 0 of the project combo box counts as no selection, and the selected value must
            // parse as an integer above zero; a non-numeric value makes int.Parse throw.
            if (!(cboProjectsLE.SelectedIndex > 0) ||  !(int.Parse(cboProjectsLE.SelectedValue.ToString()) > 0))
            {
                MessageBox.Show(this, "Please select or save current project be creating event", "Info");
                return;
            }

            if (string.IsNullOrEmpty(_selectedChannelName))
            {
                MessageBox.Show("Please select channnel.", "Info");
                return;
            }

            if (string.IsNullOrEmpty(TbxEmail.Text.Trim()))
            {
                MessageBox.Show("Please enter email address.", "Info");
                return;
            }

            if (string.IsNullOrEmpty(TbxPassword.Text.Trim()))
            {
                MessageBox.Show("Please enter password.", "Info");
                return;
            }

            _createEventButton = sender as Button;
            if (_createEventButton != null)
            {
                // Maps the clicked button to its keyword label, e.g. "button_1" yields suffix "_1"
                // and label "label_1".
                var name = _createEventButton.Name.Substring(_createEventButton.Name.IndexOf("_"));
                _selectedEventKeyword = pnlSelectedKewords.Controls.Find("label" + name, true).FirstOrDefault().Text;
                // Keywords shorter than two characters after trimming are refused.
                if (_selectedEventKeyword.Trim().Length < 2)
                {
                    MessageBox.Show("Couldn't create an event for this keyword. Keyword's minimum length should be 2.", "Info");
                    return;
                }

                // The keyword is compared exactly, including case, with the "keyword" column of
                // the project grid's DataTable; a match stops event creation.
                DataTable dtProjectKeywords = (DataTable)dgProjectKeywords.DataSource;
                var selectedKeyword = dtProjectKeywords.AsEnumerable().Where(r => r.Field<String>("keyword") == _selectedEventKeyword).FirstOrDefault();
                if (selectedKeyword != null)
                {
                    MessageBox.Show(this, "Keyword already exists in project", "Info");
                    return;
                }
                else
                {
                    name = _createEventButton.Name.Substring(_createEventButton.Name.IndexOf("_"));
                    _selectedEventKeyword = pnlSelectedKewords.Controls.Find("label" + name, true).FirstOrDefault().Text;
                    // All keyword buttons and the channel combo box stay disabled until the chain
                    // re-enables them or the window closes.
                    pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = false);
                    CmbChannel.Enabled = false;

                    // An existing window is torn down with its FormClosing handler removed first,
                    // so disposing it does not re-enable the buttons just disabled.
                    if (_youtubeEventForm != null && _youtubeEventForm.WebBrowserControl != null)
                    {
                        _youtubeEventForm.FormClosing -= new FormClosingEventHandler(_youtubeEventForm_FormClosing);
                        _youtubeEventForm.Hide();
                        _youtubeEventForm.Dispose();
                    }
                    // A fresh YoutubeEvent window starts at the YouTube logout page, and
                    // NavigateToLogoutCompleted picks up the first load to continue the chain.
                    _youtubeEventForm = new YoutubeEvent();
                    _youtubeEventForm.WebBrowserControl.ScriptErrorsSuppressed = false;
                    _youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/logout");
                    _youtubeEventForm.FormClosing += new FormClosingEventHandler(_youtubeEventForm_FormClosing);
                    _youtubeEventForm.Show();
                    _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(NavigateToLogoutCompleted);
                }
            }
        }

        /// <summary>
        /// Youtube event form form closing event.
        /// </summary>
        private void _youtubeEventForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches itself so the handler runs once per window, and re-enables only the keyword
            // buttons; the channel combo box and Get Channels button keep their current state.
            _youtubeEventForm.FormClosing -= new FormClosingEventHandler(_youtubeEventForm_FormClosing);
            pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
        }

        /// <summary>
        /// Channel selection index changed event.
        /// </summary>
        private void CmbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection leaves the previously chosen channel name in place.
            if (CmbChannel.SelectedItem != null)
                _selectedChannelName = CmbChannel.SelectedItem.ToString();
        }

        /// <summary>
        /// Get channel button click event.
        /// </summary>
        private void BtnGetChannels_Click(object sender, EventArgs e)
        {
            // Both fields only need non-blank text; setting _IsGetChannelRequest then makes the
            // channel-page step scrape and list channels instead of creating an event.
            if (string.IsNullOrEmpty(TbxEmail.Text.Trim()))
            {
                MessageBox.Show("Enter email address.", "Info");
                return;
            }

            if (string.IsNullOrEmpty(TbxPassword.Text.Trim()))
            {
                MessageBox.Show("Enter password.", "Info");
                return;
            }

            _IsGetChannelRequest = true;

            LblGetChannelStatus.Visible = true;
            BtnGetChannels.Enabled = false;

            pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = false);

            // Unlike event creation, this window is not shown; it works in the background starting
            // from the YouTube logout page, and NavigateToLogoutCompleted continues from there.
            _youtubeEventForm = new YoutubeEvent();
            _youtubeEventForm.WebBrowserControl.ScriptErrorsSuppressed = false;
            _youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/logout");
            _youtubeEventForm.WebBrowserControl.Refresh();

            _youtubeEventForm.FormClosing += new FormClosingEventHandler(_youtubeEventForm_FormClosing);
            _youtubeEventForm.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(NavigateToLogoutCompleted);
        }

        /// <summary>
        /// Starts the webBrowser1 chain that signs out of Google, collects the account's channels
        /// and saves the user row through wbGettingChannelsToSwitch.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (textEmail.Text != string.Empty && textPassword.Text != string.Empty)
            {
                // The only format check is that the email contains "@".
                if (!textEmail.Text.Contains("@"))
                    MessageBox.Show("Username must be in the form of an email address", "Tube Talsatia");
                else
                {

                    try
                    {
                        LblGetChannelStatus.Visible = true;

                        btnAdd.Enabled = false;
                        _IsGetChannelRequest = true;
                        // Script errors are suppressed on webBrowser1, and
                        // wbNavigateToLogoutCompleted handles the first load after the Google
                        // logout page.
                        webBrowser1.Navigate("https://accounts.google.com/Logout?hl=en");
                        webBrowser1.ScriptErrorsSuppressed = true;
                        webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbNavigateToLogoutCompleted);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("Please fill both fields", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// The live-events and rank-checker tabs are removed at load, so their branches in
        /// tabControl1_SelectedIndexChanged run only if those pages are added back.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tpLiveEvents);
            tabControl1.TabPages.Remove(tpRankChecker);
        }
        #endregion
    }
}
