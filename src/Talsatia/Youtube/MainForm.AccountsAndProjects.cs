/*
 * Manages stored accounts and projects in grids and combo boxes, checks search positions for
 * project keyword entries, imports keyword lists from files, and inspects browser pages during a
 * login flow. Account rows from tblUser fill dataGridAccounts and also cboAccountsLE, whose values
 * are comma-separated channel lists that are split into cboChannelsLE. Project rows from
 * tblProjects get a placeholder row at index 0, and the selected index (-1 typed, 0 placeholder,
 * above 0 a real project) drives the save button and the entry grid. Rank checking reads the
 * ticked rows of the grid bound by GetSelectedProjectEntriesRC, calls GKeywordRank on a worker
 * task, writes ranks back and rebinds. The Wait methods sleep in loops and use btnAdd.Invoke to
 * run their checks on the UI thread, sharing the _isBrowserBusy and _continueKeyPressed flags with
 * the check methods.
 */
#define DEBUG
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Talsatia.Youtube.Models;

namespace Talsatia.Youtube
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds the entries of the project chosen in cboProjectsRC to dataGridKeywordsRC, with a
        /// leading "Select" check box column that btnCheckRanking_Click reads to decide which
        /// entries to rank.
        /// </summary>
        public void GetSelectedProjectEntriesRC()
        {
            try
            {
                // With nothing selected but items present, this call only selects the first item
                // and returns without binding anything.
                if (cboProjectsRC.SelectedIndex == -1 && cboProjectsRC.Items.Count > 0)
                {
                    cboProjectsRC.SelectedIndex = 0;
                    return;
                }
                tblProjects project = new tblProjects();
                // SelectedValue is parsed as an int project ID; a non-numeric value throws, and
                // the empty catch then leaves the grid as it was.
                DataTable dt = project.GetProjectEntriesByID(int.Parse(cboProjectsRC.SelectedValue.ToString()));

                DataColumn cCheckBox = new DataColumn("Select", typeof(bool));
                // Defaulting to false makes every loaded entry start unticked, so a fresh load
                // never ranks anything until the user ticks rows.
                cCheckBox.DefaultValue = false;
                dt.Columns.Add(cCheckBox);
                // SetOrdinal(0) moves the check box column to the first position, ahead of the
                // loaded columns.
                cCheckBox.SetOrdinal(0);

                GridViewBinding.Bind(dataGridKeywordsRC, dt, true, new[] { "ID" });
                dataGridKeywordsRC.Columns["DateAdded"].HeaderText = @"Date Added";
                dataGridKeywordsRC.Columns["Keyword"].HeaderText = @"Keyword";
                dataGridKeywordsRC.Columns["EventURL"].HeaderText = @"Live Event URL"; ;
                dataGridKeywordsRC.Columns["Rank"].HeaderText = @"Rank";
                dataGridKeywordsRC.Columns["RankDate"].HeaderText = @"Checked Date";
                dataGridKeywordsRC.Columns["Select"].HeaderText = "";

                // Ticking this column is how the user marks an entry for ranking, so it must stay
                // writable.
                dataGridKeywordsRC.Columns["Select"].ReadOnly = false;

                dataGridKeywordsRC.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                   
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills cbGoogles with a placeholder item (value "-1") and nine countries (values "1" to
        /// "9") as ComboboxItem objects; Items is never cleared, so a second call appends a
        /// duplicate set.
        /// </summary>
        public void cbGooglesload()
        {
            cbGoogles.DisplayMember = "Text";
            cbGoogles.ValueMember = "Value";

            var item = new ComboboxItem();
            item.Text = "Choose Google Country";
            item.Value = "-1";
            cbGoogles.Items.Add(item);


            item = new ComboboxItem();
            item.Text = "United States";
            item.Value = "1";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "United Kingdom";
            item.Value = "2";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "Canada";
            item.Value = "3";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "Mexico";
            item.Value = "4";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "Germany";
            item.Value = "5";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "France";
            item.Value = "6";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "Australia";
            item.Value = "7";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "New Zealand";
            item.Value = "8";
            cbGoogles.Items.Add(item);

            item = new ComboboxItem();
            item.Text = "India";
            item.Value = "9";
            cbGoogles.Items.Add(item);

            cbGoogles.Text = "Choose Google Country";
        }
        /// <summary>
        /// Loads every tblUser row into the accounts grid and rebuilds cboAccountsLE from the same
        /// table; any failure is swallowed and leaves both controls as they were.
        /// </summary>
        public void GetAllUsers()
        {
            try
            {
                tblUser user = new tblUser();
                DataTable dt = user.GetAll();

                // Removing before adding keeps exactly one subscription however often this runs;
                // without it, two loads would toggle the columns twice per double click and appear
                // to do nothing.
                dataGridAccounts.DoubleClick -= DataGridAccounts_DoubleClick;
                dataGridAccounts.DoubleClick += DataGridAccounts_DoubleClick;

                GridViewBinding.Bind(dataGridAccounts, dt, true, new[] { "ID" });
                dataGridAccounts.Columns["Email"].HeaderText = @"Email";
                // The Mask column is shown under the "Password" header while the real Password
                // column is hidden; DataGridAccounts_DoubleClick swaps the two.
                dataGridAccounts.Columns["Mask"].HeaderText = @"Password";
                dataGridAccounts.Columns["Password"].Visible = false;
                dataGridAccounts.Columns["Channels"].HeaderText = @"Channels";

                // Each pair's Key is the Channels string and its Value the Email, so
                // cboAccountsLE.SelectedValue is the comma-separated channel list, not a user ID.
                List<KeyValuePair<string, string>> pairs = dt.AsEnumerable().Select(r => new KeyValuePair<string, string>(r.Field<string>("Channels"), r.Field<string>("Email"))).ToList();
                // The placeholder sits at index 0 with key "-1";
                // cboAccountsLE_SelectedValueChanged treats index 0 or below as no account chosen.
                pairs.Insert(0, new KeyValuePair<string, string>("-1", "Select Account"));

                // Detaching the old list lets ValueMember and DisplayMember be set before the new
                // list is bound, so the pairs display by Value from the start.
                cboAccountsLE.DataSource = null;
                cboAccountsLE.ValueMember = "Key";
                cboAccountsLE.DisplayMember = "Value";

                cboAccountsLE.DataSource = pairs;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Swaps the visibility of Mask and Password; since GetAllUsers starts with Password
        /// hidden, they stay opposite. Example: Mask visible true gives Mask false and Password
        /// true.
        /// </summary>
        private void DataGridAccounts_DoubleClick(object sender, EventArgs e)
        {
            var maskVisible = dataGridAccounts.Columns["Mask"].Visible;
            dataGridAccounts.Columns["Mask"].Visible = !maskVisible;
            dataGridAccounts.Columns["Password"].Visible = maskVisible;
        }

        /// <summary>
        /// Inserts a new tblUser row when EditUserID is 0, otherwise updates the row with that ID;
        /// both paths need a nonempty email and password. Single quotes are doubled so a value like
        /// O'Neil stays inside its SQL string literal.
        /// </summary>
        private void SaveUser()
        {
            try
            {
                if ((textEmail.Text != "") && (textPassword.Text != ""))
                {
                    tblUser user = new tblUser();
                    if (EditUserID == 0)
                    {
                        string sql = "Insert Into tblUser(Email,[Password],Channels) Values('" + textEmail.Text.Replace("'", "''") + "','" + textPassword.Text.Replace("'", "''") + "','" + tbChannel.Text.Replace("'", "''") + "')";
                        DataAccessLayer.ExecuteNonQuery(new[] { sql });
                        // Reading the row back by email is how the insert is confirmed; no
                        // matching row leads to the error message.
                        DataTable dt = user.GetByEmail(textEmail.Text);
                        if (dt.Rows.Count > 0)
                        {
                            long id = Convert.ToInt64(dt.Rows[0]["ID"]);
                        }
                        else
                        {
                            MessageBox.Show("Unknown error occured while adding the account.");
                        }
                    }
                    else
                    {
                        // EditUserID is the ID that button3_Click copied from the selected grid
                        // row.
                        string sql = "Update tblUser Set Email='"+ textEmail.Text.Replace("'", "''")+"', [Password]='" + textPassword.Text.Replace("'", "''") + "', Channels='" + tbChannel.Text.Replace("'", "''") + "' Where ID=" + EditUserID;
                        DataAccessLayer.ExecuteNonQuery(new[] { sql });
                    }
                }
                else
                {
                    MessageBox.Show("Please enter both Email and Password.");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Copies the selected account row into the edit boxes and sets EditUserID so the next
        /// SaveUser updates rather than inserts. The loop does not stop at the first hit, so with
        /// several rows selected the last one in grid order wins; a null cell throws on ToString
        /// and shows the error box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            dataGridAccounts.Refresh();
            try
            {
                for (int row = 0; row < dataGridAccounts.Rows.Count; row++)
                {
                    if (dataGridAccounts.Rows[row].Selected)
                    {
                        textEmail.Text = dataGridAccounts.Rows[row].Cells["Email"].Value.ToString();
                        textPassword.Text = dataGridAccounts.Rows[row].Cells["Password"].Value.ToString();
                        tbChannel.Text = dataGridAccounts.Rows[row].Cells["Channels"].Value.ToString();
                        btnAdd.Text = "Save";
                        EditUserID = long.Parse(dataGridAccounts.Rows[row].Cells["ID"].Value.ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the ID of each selected row through tblUser.Delete, then calls GetAllUsers so
        /// both the grid and cboAccountsLE drop the removed accounts.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            tblUser user = new tblUser();
            try
            {
                if (dataGridAccounts.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow row in dataGridAccounts.SelectedRows)
                    {
                        long userID = Convert.ToInt64(row.Cells["ID"].Value);
                        user.Delete(userID);
                    }
                    GetAllUsers();
                }
                else
                {
                    MessageBox.Show("Please select Account to delete.");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

      private void cboChannelsLE_SelectedIndexChanged(object sender, EventArgs e)
      {
        if (cboChannelsLE.SelectedItem != null)
        {
          _selectedChannelName = cboChannelsLE.SelectedItem.ToString();
        }
      }

      private void cboAccountsLE_SelectedValueChanged(object sender, EventArgs e)
      {
        {
          // Index 0 is the "Select Account" placeholder, so the channel list is emptied and no
          // credentials are loaded.
          if (cboAccountsLE.SelectedIndex <= 0)
          {
            cboChannelsLE.Items.Clear();
            return;
          }


          cboChannelsLE.Items.Clear();

          // SelectedValue is the Channels string from GetAllUsers; for example "Main,Music" gives
          // the items "Main" and "Music", with any spaces after commas kept.
          string channels = cboAccountsLE.SelectedValue.ToString();             
          string[] channelNames = channels.Split(',');
          foreach (string channel in channelNames)
          {
            cboChannelsLE.Items.Add(channel);
          }

          foreach (DataGridViewRow row in dataGridAccounts.Rows)
          {
            // Cell index 1 is compared with the combo's displayed text, which is the account
            // Email; a matching row fills TbxEmail and TbxPassword and refills the same channel
            // list again.
            if (row.Cells[1].Value != null)
            {
              if (row.Cells[1].Value.ToString().Equals(cboAccountsLE.Text))
              {
                TbxEmail.Text = row.Cells["Email"].Value.ToString();
                TbxPassword.Text = row.Cells["Password"].Value.ToString();
                cboChannelsLE.Items.Clear();

                string channels1 = cboAccountsLE.SelectedValue.ToString();
                string[] channelNames1 = channels1.Split(',');
                foreach (string channel in channelNames1)
                {
                  cboChannelsLE.Items.Add(channel);
                }
              }
            }
          }
        }
      }
      /// <summary>
      /// Reads the whole response body as UTF-8, whatever charset the server declares; any read
      /// error returns an empty string, which the caller's link search then treats as a page with
      /// no results. The caller closes the response.
      /// </summary>
      private string SaveResp(HttpWebResponse resp)
      {
        string r = "";
        try
        {
          Stream stream = resp.GetResponseStream();
          Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
          StreamReader readStream = new StreamReader(stream, encode);
          r = readStream.ReadToEnd();
        }
        catch (System.Exception ex)
        {

        }
        return r;
      }

      /// <summary>
      /// Runs the rank checks on a thread-pool task while the button, project combo and grid are
      /// disabled, then re-enables them and reloads the entries so the new ranks show.
      /// rankCheckInProgress is true for the whole run.
      /// </summary>
      private async void btnCheckRanking_Click(object sender, System.EventArgs e)
      {
        rankCheckInProgress = true;

        btnCheckRanking.Enabled = false;
        cboProjectsRC.Enabled = false;
        dataGridKeywordsRC.Enabled = false;
        btnCheckRanking.Text = "Please wait ...";

        await Task.Run(() =>
        {
          try
          {
            // DataSource is the DataTable bound by GetSelectedProjectEntriesRC; only rows whose
            // Select cell is true are ranked.
            var keywords = ((DataTable)dataGridKeywordsRC.DataSource).AsEnumerable().Where(r =>
                             r.Field<Boolean>("Select")).ToList();

            if (keywords.Count == 0)
            {
              // Returning here ends only the lambda; the code after the await still re-enables the
              // controls and rebinds.
              MessageBox.Show("No keyword selected");
              return;
            }

            tblProjects project = new tblProjects();

            foreach (var k in keywords)
            {
              // DataTable column lookup by name falls back to case-insensitive matching, so
              // "keyword" finds the Keyword column.
              var keyWord = k["keyword"].ToString();
              var eventUrl = k["eventUrl"].ToString();
              int id = int.Parse(k["id"].ToString());
              // A max of 20 means two result pages of ten links each.
              var rank = GKeywordRank(keyWord, eventUrl, 20);

              // Rank 0 records "not found in the first 20", since the default text from
              // GKeywordRank is "Not in first 20 results."
              if (rank.ToLower().Contains("not in first 20"))
                rank = "0";

              // "Unavailable" or "Error" leaves this entry's rank as it was.
              short number;
              if (short.TryParse(rank, out number))
                project.UpdateEntryRank(id, number);
            }
          }
          catch (Exception exc)
          {
            Debug.Print(exc.Message);
          }
        });

        btnCheckRanking.Text = "Check Ranking";
        btnCheckRanking.Enabled = true;
        cboProjectsRC.Enabled = true;
        dataGridKeywordsRC.Enabled = true;

        // Rebinding after the controls are re-enabled refreshes the grid from the database so the
        // updated Rank values appear.
        GetSelectedProjectEntriesRC();
        rankCheckInProgress = false;
      }
      private void button2_Click_dep(object sender, System.EventArgs e)
      {
        string key = "tubenaire";
        string url = "https://www.youtube.com/watch?v=kFTRK8uh6Oc";
        
        string rank = GKeywordRank(key, url, 20);
      }
      /// <summary>
      /// Fetches search result pages for Keyword and returns the 1-based position of the first link
      /// matching ArticleURL as text. Otherwise it returns "Not in first N results.", "Unavailable"
      /// after repeated failed attempts on one page, or "Error" when building the request throws.
      /// </summary>
      public string GKeywordRank(string Keyword, string ArticleURL, int max)
      {
        // The country is fixed to ".co.uk" on each call, so the google.co.uk branch is taken;
        // Program.RankCountry is static and this assignment overwrites it for every other reader
        // too.
        Program.RankCountry = ".co.uk";
        string proxy = "";
        int pageNum = 0;
        string rank = "Not in first " + max + " results.";
        bool found = false;
        // Counts failed attempts on the current page; each parsed link resets it, and once it
        // reaches 7 the next failure returns "Unavailable", which allows eight attempts in all.
        int headerCounter = 0;
        Random random = new System.Random();

        // max / 10 is integer division: max 25 gives 2 pages, and a max below 10 gives no pages,
        // returning the default "Not in first" text without any request.
        for (int result = 0; result < max / 10; result++)
        {
          // Failed attempts repeat the same page through continue; a processed attempt leaves
          // through the break after the try block.
          while (true)
          {
            try
            {
              string s = string.Empty;
              HttpWebRequest request = null;

              // If RankCountry matches no branch, request stays null and the property set below
              // throws; the outer catch counts that as a failed attempt, so the result ends as
              // "Unavailable".
              try
              {
                if (Program.RankCountry == ".com")
                {
                  request = (HttpWebRequest)HttpWebRequest.Create(new Uri("http://www.google.com/search?jl=en&q=" + Uri.EscapeDataString(Keyword) + "&start=" + pageNum));
                }
                else if (Program.RankCountry == ".co.uk")
                {
                  request = (HttpWebRequest)HttpWebRequest.Create(new Uri("http://www.google.co.uk/search?q=" + Uri.EscapeDataString(Keyword) + "&start=" + pageNum));
                }
                else if (Program.RankCountry == ".com.au")
                {
                  request = (HttpWebRequest)HttpWebRequest.Create(new Uri("http://www.google.com.au/search?q=" + Uri.EscapeDataString(Keyword) + "&start=" + pageNum));
                }
                else if (Program.RankCountry == ".com(USA)")
                {
                  request = (HttpWebRequest)HttpWebRequest.Create(new Uri("http://www.google.com/search?q=" + Uri.EscapeDataString(Keyword) + "&start=" + pageNum));
                }

                else if (Program.RankCountry == ".fr")
                {
                  request = (HttpWebRequest)HttpWebRequest.Create(new Uri("http://www.google.fr/search?q=" + Uri.EscapeDataString(Keyword) + "&start=" + pageNum));
                }
              }
              catch {
                // Only exceptions from building the Uri or the request land here; network failures
                // are handled by the outer catch instead.
                return "Error";
              }

              request.ContentType = "application/x-www-form-urlencoded";
              request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
              request.Headers.Add("Accept-Language: en-US,en");

              // random.Next(Count) yields an index from 0 to Count - 1; an empty UserAgents list
              // makes the indexer throw, which counts as a failed attempt.
              request.UserAgent = this.UserAgents[random.Next(UserAgents.Count)];
              request.KeepAlive = true;
              request.Headers.Set("Pragma", "no-cache");
              request.Credentials = CredentialCache.DefaultCredentials;
              // The timeout is 240000 ms, four minutes per page request.
              request.Timeout = 240000;

              if ((proxy != ""))
              {
                try
                {
                  WebProxy myProxy = new WebProxy(proxy);
                  request.Proxy = myProxy;
                }
                catch (Exception)
                {
                }
              }

              // An error status or timeout throws WebException here, which the outer catch turns
              // into a retry of the same page.
              WebResponse response = request.GetResponse();
              s = SaveResp((HttpWebResponse)response);
              response.Close();

              bool processedPage = false;
              int getPosition = 1;
              // Each of the five alternatives has its own capture group, and only the group of the
              // alternative that matched is nonempty, so the chain below tries groups 1 to 5 in
              // order until one yields a URL.
              Regex reg = new Regex("<li\\sclass=g><h3\\sclass=\"r\"><a\\shref=\"(.*?)\"\\sclass=l|<li\\sclass=\"g\"><h3\\sclass=\"r\"><a\\shref=\"(.*?)\"|<span\\sclass=tl><h3\\sclass=\"r\"><a\\shref=\"(.*?)\"|href=\"/url\\?q=(.*?)\"|<h3\\sclass=\"r\"><a\\shref=\"(.*?)\"", RegexOptions.IgnoreCase | RegexOptions.Compiled);
              for (Match match = reg.Match(s); match.Success; match = match.NextMatch())
              {
                headerCounter = 0;
                processedPage = true;
                string url = Uri.UnescapeDataString(match.Groups[1].Value).Replace("&amp;", "&");
                if (url == "")
                {
                  url = Uri.UnescapeDataString(match.Groups[2].Value).Replace("&amp;", "&");
                  url = url.Replace("/url?q=", "");
                }
                if (url == "")
                {
                  url = Uri.UnescapeDataString(match.Groups[3].Value).Replace("&amp;", "&");
                  url = url.Replace("/url?q=", "");
                }
                if (url == "")
                {
                  url = Uri.UnescapeDataString(match.Groups[4].Value).Replace("&amp;", "&");
                  url = url.Replace("/url?q=", "");
                }
                if (url == "")
                {
                  url = Uri.UnescapeDataString(match.Groups[5].Value).Replace("&amp;", "&");
                  url = url.Replace("/url?q=", "");
                }



                // Cutting at the first "&" drops trailing query parameters; for example a link
                // ending "?v=abc&sa=U" keeps only "?v=abc". Contains guarantees IndexOf is at
                // least 0, so Substring cannot throw here.
                if (url.Contains("&"))
                {
                  try
                  {
                    url = url.Substring(0, url.IndexOf("&"));
                  }
                  catch { }
                }


                if ((url == ArticleURL) || (url == ArticleURL + "/") || (url == ArticleURL.Replace("http://", "")) || (url == ArticleURL.Replace("http://", "") + "/") || (url.Replace("www.", "") == ArticleURL) || (url == ArticleURL.Replace("www.", "") + "/") || (url.Replace("http://", "") == ArticleURL + "/") || (url.Replace("http://", "") == ArticleURL.Replace("www.", "") + "/") || url == ArticleURL.Replace("http://", "http://www.") + "/")
                {
                  // The position is pageNum, the links counted on earlier pages, plus the 1-based
                  // index on this page; for example pageNum 10 and the third link give "13".
                  rank = (pageNum + getPosition).ToString();
                  found = true;
                  break;
                }
                getPosition++;
              }
              // random.Next's upper bound is exclusive, so the pause between page fetches is 1000
              // to 2999 ms.
              Thread.Sleep(random.Next(1000, 3000));

              // pageNum advances by the number of links parsed here, so the next request's start
              // offset and later positions follow the counted links. More than 14 links jumps 100,
              // and a page containing the omitted-entries notice does not advance, so the same
              // start is requested again.
              if (processedPage)
              {
                if (getPosition > 15)
                  pageNum += 100;
                else if ((processedPage && (!(found | s.Contains("we have omitted some entries very similar to the")))))
                {
                  pageNum += getPosition - 1;
                }
              }
              else if (getPosition == 1)
              {
                if (headerCounter < 7)
                {
                  headerCounter++;
                  continue;
                }
                rank = "Unavailable";
                return rank;
              }
            }
            catch
            {

              if (headerCounter < 7)
              {
                headerCounter++;
                continue;
              }
              rank = "Unavailable";
              return rank;
            }
            break;
          }
          if (found)
          {
            break; // found position
          }
        }

        return rank;
      }


      #region   «  Import Keyword Competition  »  ﴾2022﴿
      /// <summary>
      /// Asks before replacing a non-empty competition list; answering No keeps the list and skips
      /// the import. The dialog's FilterIndex tells ImportKeywordsFromFile to split by tab (1, txt)
      /// or by comma (2, csv).
      /// </summary>
      private void btnImportKeywordCompetition_Click(object sender, EventArgs e)
      {
        if (_keywordResponseListForCompetition.Any())
        {
          var msgBoxResp = MessageBox.Show("List already contains items. Do you want to clear it?", "Info", MessageBoxButtons.YesNo);
          if (msgBoxResp == DialogResult.Yes)
          {
            _keywordResponseListForCompetition.Clear();
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = _keywordResponseListForCompetition;
          }
          else
            return;
        }

        OpenFileDialog openFileDialog1 = new OpenFileDialog();
        openFileDialog1.Filter = "Txt files (*.txt)|*.txt|Csv files (*.csv)|*.csv";
        openFileDialog1.FilterIndex = 1;

        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
          ImportKeywordsFromFile(openFileDialog1.FileName, openFileDialog1.FilterIndex);
        }
      }

      /// <summary>
      /// Each line gives a keyword from its first field and a count from its second, with a count
      /// of 0 when the field is missing or not an integer; the header "Keywords" and blank keywords
      /// are skipped. Example: "cheap shoes\t\t480" collapses to "cheap shoes\t480", giving keyword
      /// "cheap shoes" and count 480.
      /// </summary>
      private void ImportKeywordsFromFile(string filename, int filterIndex)
      {
        int count = 0;
        try
        {
          var reader = System.IO.File.OpenText(filename);
          string line = reader.ReadLine();
          while (line != null)
          {
            string[] array;
            if (filterIndex == 1)
            {
              line = System.Text.RegularExpressions.Regex.Replace(line, @"\t+", "\t");
              array = line.Split('\t');
            }
            else
            {
              array = line.Split(',');
            }
            // Split always returns at least one element, so index 0 exists even for an empty line.
            string keyword = array[0].Trim();
            // A line with no second field throws on array[1], which sets the count to 0.
            try { count = int.Parse(array[1].Trim()); }
            catch { count = 0; }
            if (keyword != "Keywords" && keyword != "")
            {
              _keywordResponseListForCompetition.Add(new KeywordResponse { Id = Guid.NewGuid().ToString(), Keyword = keyword, Count = count});
            }

            line = reader.ReadLine();
          }
          // On an exception the lines read so far stay in the list, but the grid is not rebound,
          // since rebinding follows the loop.
          reader.Close();

          // Setting null first forces the grid to reread the list; assigning the same List
          // instance again would not show the new items.
          dataGridView1.DataSource = null;
          dataGridView1.DataSource = _keywordResponseListForCompetition;
          dataGridView1.ReadOnly = false;

          SetWidthOfDataGridViewColumn();
        }
        catch (IOException)
        {
        }
        catch (Exception e)
        {
        }
      }
      #endregion  // Import Keyword Competition

      #region     «  Projects  »  ﴾2022﴿
      #region       ‹  Log­in Websites  ›
      /// <summary>
      /// Rebinds cbo to all projects with a placeholder row of ID 0 at index 0, and restores the
      /// previous selection by ID when a real project was selected.
      /// </summary>
      private void BindProjectNamesToComboBox(ComboBox cbo)
      {
        try
        {
          string sel = null;
          // Index 0 is the placeholder, so only a real project's ID is remembered.
          if(cbo.SelectedIndex > 0)
          {
            // track current combo selection
            sel = cbo.SelectedValue.ToString();
          }
        

          tblProjects project = new tblProjects();
          DataTable dt = project.GetAll();
          // NewRow only creates a row with the table's schema; InsertAt then places it first so it
          // becomes index 0 in the combo.
          DataRow dr = dt.NewRow();

          dr["Project"] = "select or enter project name";
          dr["ID"] = 0;

          // add as the first row in the table
          dt.Rows.InsertAt(dr, 0);
          // set as datasource to combobox
          cbo.DataSource = null;
          cbo.DataSource = dt.DefaultView;
          cbo.DisplayMember = "Project";
          cbo.ValueMember = "ID";

          // restore cbo selection
          if (sel != null)
          {
            cbo.SelectedValue = sel;
          }
        }
        catch (System.Exception exc)
        {

        }
      }



      /// <summary>
      /// A projectId of 0 or less empties the current keyword table in place instead of querying;
      /// if dtProjectKewords is still null, that branch is skipped and the ID is queried.
      /// </summary>
      public void ShowProjectEntries(int projectId)
      {
        try
        {
            if (projectId <= 0 && dtProjectKewords != null)
            {
                dgProjectKeywords.DataSource = null;
                dtProjectKewords.Rows.Clear();
                dgProjectKeywords.DataSource = dtProjectKewords;
                return;
            }
          tblProjects project = new tblProjects();
          dtProjectKewords = project.GetProjectEntriesByID(projectId);

          GridViewBinding.Bind(dgProjectKeywords, dtProjectKewords, true, new[] { "ID" });
          dgProjectKeywords.ColumnHeadersVisible = true;
        }
        catch (System.Exception exc)
        {

        }
      }

      /// <summary>
      /// The button's action follows the selected index: -1 (typed text) adds a project, above 0
      /// deletes the selected project after confirmation, and 0 (placeholder) does nothing,
      /// matching the captions set by cboProjectsLE_SelectedIndexChanged.
      /// </summary>
      private void btnSaveProject_Click(object sender, EventArgs e)
      {
        if(cboProjectsLE.SelectedIndex == 0)
        {
          // do nothing
        }
        else if (cboProjectsLE.SelectedIndex == -1)
        {
          string userInput = cboProjectsLE.Text;
          tblProjects project = new tblProjects();
          project.Add(cboProjectsLE.Text);
          // Rebinding discards the typed state, so the loop below finds the new project by its
          // text; with duplicate names the first match in the list is selected.
          BindProjectNamesToComboBox(cboProjectsLE);

          // reselect newly created item
          foreach (object item in cboProjectsLE.Items)
          {
            if (cboProjectsLE.GetItemText(item) == userInput)
            {
              cboProjectsLE.SelectedItem = item;
              break;
            }
          }

          MessageBox.Show("project created successfully");

        }
        else if (cboProjectsLE.SelectedIndex > 0)
        {
          try
          {
            if (MessageBox.Show("Project and its keyword entries will be deleted. Sure you want to continue ?", "Confirm Delete",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              tblProjects project = new tblProjects();
              project.Delete(int.Parse(cboProjectsLE.SelectedValue.ToString()));
              BindProjectNamesToComboBox(cboProjectsLE);
              // Selecting the placeholder triggers cboProjectsLE_SelectedIndexChanged, which
              // disables the button and clears the entry grid.
              cboProjectsLE.SelectedIndex = 0;
            }
          }
          catch (System.Exception exc)
          {
            MessageBox.Show(exc.Message);
          }
        }
      }


      /// <summary>
      /// Each text edit selects the item whose text matches exactly, compared case-sensitively;
      /// with no match it sets index -1 and calls the handler directly, because setting -1 when the
      /// index is already -1 raises no event.
      /// </summary>
      private void CboProjectsLE_TextChanged(object sender, EventArgs e)
      {
        bool itemExists = false;
        foreach (object item in cboProjectsLE.Items)
        {
          if (cboProjectsLE.GetItemText(item).Equals(cboProjectsLE.Text))
          {
            cboProjectsLE.SelectedItem = item;
            // Selecting an item replaces the text, so the caret is put at the end with nothing
            // highlighted and typing can continue.
            cboProjectsLE.Select(cboProjectsLE.Text.Length, 0);
            itemExists = true;
            break;
          }
        }

        if (!itemExists)
        {
          // user added new project; set -1 to enable save button
          cboProjectsLE.SelectedIndex = -1;
          cboProjectsLE_SelectedIndexChanged(cboProjectsLE, null);
        }
      }

      private void cboProjectsLE_SelectedIndexChanged(object sender, EventArgs e)
      {
        int selectedIndex = cboProjectsLE.SelectedIndex;

        switch (selectedIndex)
        {
          case -1: // selection index when a user manually types a project name i.e TextChanged
            {
              btnSaveProject.Text = "Add";
              btnSaveProject.Enabled = true;
              ShowProjectEntries(-1);
              break;
            }

          case 0: // selection index used for a blank option
            {
              btnSaveProject.Enabled = false;
              btnSaveProject.Text = "Save"; 
              ShowProjectEntries(-1);
              break;
            }

          default:
            {
              btnSaveProject.Text = "Delete";
              btnSaveProject.Enabled = true;
              ShowProjectEntries(int.Parse(cboProjectsLE.SelectedValue.ToString()));
              break;
            }
        }
      }
      #endregion    // Log­in Websites

      /// <summary>
      /// Returns true when the HTML has an ol whose class attribute is exactly that string; extra
      /// or reordered classes give false. An html of "&lt;&gt;" means read the live document of
      /// _youtubeEventForm's browser.
      /// </summary>
      public bool IsLiveEventsPage(WebBrowser browser, string html)
      {
        if (html == "<>") html = _youtubeEventForm.WebBrowserControl.DocumentText;

        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
        doc.LoadHtml(html);
        HtmlNode rootNode = doc.DocumentNode;

        HtmlNode nodeEvent = rootNode.SelectSingleNode("//ol[@class='vm-video-list live-event-list']");

        if (nodeEvent == null) return false;
        else return true;
      }

      /// <summary>
      /// Checks the event form's live browser document for a guide-container element instead of
      /// either argument.
      /// </summary>
      public bool IsYTChannelsPage(WebBrowser browser, string html)
      {
        Debug.Print("Checking for homepage");

        HtmlElement myHtmlElement = _youtubeEventForm.WebBrowserControl.Document.GetElementById("guide-container");
        if (myHtmlElement == null)
          return false;
        else
          return true;
      }

      /// <summary>
      /// Same check on the passed browser's document; a browser with no loaded document throws on
      /// GetElementById.
      /// </summary>
      public bool IsYTHomePage(WebBrowser browser, string html)
      {
        Debug.Print("Checking for homepage");

        HtmlElement myHtmlElement = browser.Document.GetElementById("guide-container");
        if (myHtmlElement == null)
          return false;
        else
          return true;
       
      }

      public bool IsYTHomePage(string html)
      {
        Debug.Print("Checking for homepage");

        HtmlElement myHtmlElement = _youtubeEventForm.WebBrowserControl.Document.GetElementById("guide-container");
        if (myHtmlElement == null)
          return false;
        else
          return true;
      }


      /// <summary>
      /// For "&lt;&gt;" it only checks the live document for a Passwd input. Otherwise it needs the
      /// gaia_loginform form in html, a signIn element in the live document, an email input that is
      /// hidden-classed or empty, and a Passwd input.
      /// </summary>
      public bool IsYTSignOnToContinuePasswordPage(WebBrowser browser, string html)
      {
        Debug.Print("Checking for signon password page");

        if (html == "<>")
        {
          HtmlElement myHtmlElementPassword = _youtubeEventForm.WebBrowserControl.Document.GetElementById("Passwd");
          if (myHtmlElementPassword == null)
            return false;
          else
            return true;

        } 

        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
        doc.LoadHtml(html);
        HtmlNode rootNode = doc.DocumentNode;

        HtmlNode node = rootNode.SelectSingleNode("//form[@id='gaia_loginform']");

        if (node == null)
          return false;
        else
        {
          // An XPath beginning with "//" searches the whole document even when called on the form
          // node.
          HtmlNode nodeEmail = node.SelectSingleNode("//input[@id='Email'] | //input[@id='Email-hidden']");
          HtmlNode nodePassword = node.SelectSingleNode("//input[@id='Passwd']");

          HtmlElement myHtmlElement = _youtubeEventForm.WebBrowserControl.Document.GetElementById("signIn");
          if (myHtmlElement == null)
            return false;
          else if ((nodeEmail != null && (nodeEmail.GetAttributeValue("class", "").Contains("hidden") || nodeEmail.GetAttributeValue("value", "") == "") ) && nodePassword != null)
            return true;
          else
            return false;
        }
      }

      /// <summary>
      /// Treats the page as the email step when a password input with "hidden" in its class
      /// coexists with an Email input, or when the form's action contains "AccountChooser".
      /// </summary>
      public bool IsYTSignOnToContinueEmailPage(WebBrowser browser, string html)
      {
        if (html == "<>") html = _youtubeEventForm.WebBrowserControl.DocumentText;

        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
        doc.LoadHtml(html);
        HtmlNode rootNode = doc.DocumentNode;

        HtmlNode node = rootNode.SelectSingleNode("//form[@id='gaia_loginform']");

        if (node == null)
          return false;
        else
        {
          HtmlNode nodeEmail = node.SelectSingleNode("//input[@id='Email']");
          HtmlNode nodePassword = node.SelectSingleNode("//input[@id='Passwd'] | //input[@id='Passwd-hidden']");

          if (nodePassword != null && nodePassword.GetAttributeValue("class", "").Contains("hidden") && nodeEmail != null) 
            return true;
          else if (node.GetAttributeValue("action", "").Contains("AccountChooser"))
            return true;
          else
            return false;
        }
      }

      /// <summary>
      /// On an identity prompt, clicks the first element named pageid inside the form and then the
      /// confirm button, pausing 500 ms after each; returns true only when both clicks happen.
      /// </summary>
      public bool YTSelectIfChannelPage(WebBrowser browser, string html)
      {
        if (browser == null)
          return false;

        HtmlElement promptForm = browser.Document.GetElementById("identity-prompt-form");
        HtmlElement confirmButton = browser.Document.GetElementById("identity-prompt-confirm-button");
        HtmlElementCollection pageIdElements = browser.Document.GetElementsByTagName("pageid");

        if (promptForm == null || confirmButton == null)
          return false;
        else
        {
          // Replaces the document-wide tag lookup with elements named pageid inside the prompt
          // form.
          pageIdElements = promptForm.All.GetElementsByName("pageid");

          if (pageIdElements.Count > 0)
          {
            pageIdElements[0].InvokeMember("click");
            Thread.Sleep(500);
            confirmButton.InvokeMember("click");
            Thread.Sleep(500);

            return true;
          }
          else {

            return false;
          }
        }
      }

      /// <summary>
      /// Attaches the handler and starts navigation; this method never detaches it, so each call
      /// adds another subscription and the caller must remove it.
      /// </summary>
      public void NavigateWhenIdle(string url,WebBrowserDocumentCompletedEventHandler documentCompletedHandler)
      {
        _youtubeEventForm.WebBrowserControl.DocumentCompleted += documentCompletedHandler;
        _youtubeEventForm.WebBrowserControl.Navigate(url);
      }

      /// <summary>
      /// Sets the flag first, checks once at once, then rechecks every second through
      /// btnAdd.Invoke, so IsBrowserBusy reads WebBrowserControl.IsBusy on the UI thread; it
      /// returns only when the browser is idle.
      /// </summary>
      public void WaitOutBusyMode()
      {
        _isBrowserBusy = true;
        busyCheckDelegate = new SDelegate(IsBrowserBusy);
        btnAdd.Invoke(busyCheckDelegate);
        while (_isBrowserBusy)
        {
          System.Threading.Thread.Sleep(1000);

          btnAdd.Invoke(busyCheckDelegate);
          System.Diagnostics.Debug.Print("In Busy Mode");
        }
      }

      /// <summary>
      /// Polls every second, after an initial one-second sleep, until IsContinuePressed finds
      /// exactly "c" in textPassword.
      /// </summary>
      public void WaitForKeyAsync()
      {
        _continueKeyPressed = false;
        continueCheckDelegate = new SDelegate(IsContinuePressed);
        while (!_continueKeyPressed)
        {
          System.Threading.Thread.Sleep(1000);

          btnAdd.Invoke(continueCheckDelegate);
          System.Diagnostics.Debug.Print("Waiting for key");
        }
      }

      public void IsBrowserBusy()
      {
        _isBrowserBusy = _youtubeEventForm.WebBrowserControl.IsBusy;
      }

      public void IsContinuePressed()
      {
        // Clearing the box after a match means a later wait needs "c" typed again.
        _continueKeyPressed = textPassword.Text.Equals("c");
        if (_continueKeyPressed) textPassword.Clear();
      }

      /// <summary>
      /// Runs pageParser on the UI thread with "&lt;&gt;", which the Is* checks treat as "read the
      /// live browser document", once a second until it returns true, then waits 2 more seconds. It
      /// never returns if the page never appears.
      /// </summary>
      public void WaitForPageToLoad(Func<string, bool> pageParser)
      {
        object res = btnAdd.Invoke(pageParser, "<>");
        bool isPage = Convert.ToBoolean(res.ToString());
        while (!isPage)
        {
          System.Threading.Thread.Sleep(1000);

          res = btnAdd.Invoke(pageParser, "<>");
          isPage = Convert.ToBoolean(res.ToString());
          System.Diagnostics.Debug.Print("Waiting to finish loading");
        }
        System.Threading.Thread.Sleep(2000);
      }
      #endregion

    }
}
