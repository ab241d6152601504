/*
 * Drives a sign-in through two embedded WebBrowser controls as a chain of DocumentCompleted
 * handlers. The handlers prefixed "wb" serve webBrowser1, and the rest serve the control on
 * _youtubeEventForm. Each step looks at the page that just finished loading, detaches itself,
 * attaches the handler for the next expected page, and then clicks, submits or navigates, so the
 * chain advances one page load at a time. The path runs from the email prompt, through the account
 * chooser or the add-account form, to the password prompt. From there it reaches either a settings
 * page whose link leads to a logout and a fresh start, or the home page and then the channel
 * switcher. The chosen chooser entry is kept in _accountId between handlers, and any step that
 * cannot submit switches the chain to an error handler that re-enables the form's controls.
 */
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

namespace Talsatia.Youtube
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs after the logout navigation. While the completed document's URL has no host
        /// (about:blank has none, for example), the sign-in page is requested again with this
        /// handler still attached. Once a document with a host completes, the chain moves on.
        /// </summary>
        private void wbNavigateToLogoutCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Url.Host))
            {
                this.webBrowser1.Navigate("https://accounts.google.com/ServiceLogin?sacu=1&continue=https%3A%2F%2Fwww.youtube.com%2Fsignin%3Fnext%3D%252F%26action_handle_signin%3Dtrue%26hl%3Den%26app%3Ddesktop%26feature%3Dsign_in_button&hl=en&service=youtube#identifier");
            }
            else
            {
                // The handler is swapped before Navigate is called, so the sign-in page loaded
                // next is handled by wbNavigateToLoginCompleted and not by this method again.
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToLogoutCompleted;
                this.webBrowser1.DocumentCompleted += this.wbNavigateToLoginCompleted;
                this.webBrowser1.Navigate("https://accounts.google.com/ServiceLogin?sacu=1&continue=https%3A%2F%2Fwww.youtube.com%2Fsignin%3Fnext%3D%252F%26action_handle_signin%3Dtrue%26hl%3Den%26app%3Ddesktop%26feature%3Dsign_in_button&hl=en&service=youtube#identifier");
            }
        }

        /// <summary>
        /// Handles the sign-in page on the event form's control. DummyHandler takes this handler's
        /// place while WaitForPageToLoad runs on a worker thread with
        /// IsYTSignOnToContinueEmailPage. The await resumes on the UI thread, so the form's
        /// controls and the browser are used afterwards without cross-thread access.
        /// </summary>
        private async void NavigateToLoginCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToLoginCompleted;
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += DummyHandler;

            await Task.Run(() => WaitForPageToLoad(IsYTSignOnToContinueEmailPage, this._youtubeEventForm.WebBrowserControl ));

            bool isSuccess = false;

            // A false result means the email could not be entered on this page. The HTML is then
            // parsed to see which form is shown instead: a chooser link, a list of remembered
            // accounts, or neither. This reads TbxEmail, while the matching below reads textEmail.
            isSuccess = SubmitEmailAndProceedToNext(this.TbxEmail.Text);

            if (!isSuccess)
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                doc.LoadHtml(this._youtubeEventForm.WebBrowserControl.DocumentText);

                // GetAttributeValue returns the "" default for elements without an id, so Equals
                // is never called on null.
                var accountChoserLink = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("account-chooser-link")).FirstOrDefault();

                if (accountChoserLink != null)
                {
                    string link = accountChoserLink.Attributes["href"]?.Value;

                    // The chooser page loaded through the link is handled by NavigateToAddAccount.
                    this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToAddAccount;
                    this._youtubeEventForm.WebBrowserControl.Navigate(link);
                }
                else
                {
                    // Remembered accounts are elements whose name attribute is "Email". The query
                    // is lazy and is re-run by Any and by each FirstOrDefault below.
                    var allAccounts = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("name", "").Equals("Email"));

                    if (allAccounts != null && allAccounts.Any())
                    {
                        var accountId = allAccounts.FirstOrDefault(x => x.InnerText == this.textEmail.Text)?.Id;

                        if (string.IsNullOrEmpty(accountId) && !this.textEmail.Text.Contains("@gmail"))
                            accountId = allAccounts.FirstOrDefault(x => x.InnerText == this.textEmail.Text + "@gmail.com")?.Id;

                        // No entry matched, so the next completed document goes to
                        // NavigateToAddAccount to open the add-account form. No navigation is
                        // started here.
                        if (string.IsNullOrEmpty(accountId))
                        {
                            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToAddAccount;
                        }
                        else
                        {
                            // Kept for NavigateToSubmitEmail, which finds the same entry by id in
                            // the live DOM of a later page and clicks it.
                            _accountId = accountId;
                            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToSubmitEmail;                            
                        }
                    }
                    else
                    {
                        // Removing before adding keeps at most one subscription, because removing
                        // a handler that is not attached does nothing. The sign-in page is then
                        // loaded again and re-examined by this method.
                        this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToLoginCompleted;
                        this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToLoginCompleted;
                        this._youtubeEventForm.WebBrowserControl.Navigate("https://accounts.google.com/ServiceLogin?sacu=1&continue=https%3A%2F%2Fwww.youtube.com%2Fsignin%3Fnext%3D%252F%26action_handle_signin%3Dtrue%26hl%3Den%26app%3Ddesktop%26feature%3Dsign_in_button&hl=en&service=youtube#identifier");
                    }
                }
                
            }
            else
            {
                // The email was entered, so the next completed document goes to
                // NavigateToSubmitEmailAddressCompleted for the password step.
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToSubmitEmailAddressCompleted;
            }
        }

        /// <summary>
        /// Makes the same decision as NavigateToLoginCompleted, but for webBrowser1 and without
        /// waiting for the email page. The email is tried at once, and on failure the loaded HTML
        /// chooses between the chooser link, a remembered-account entry and a reload.
        /// </summary>
        private void wbNavigateToLoginCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.DocumentCompleted -= this.wbNavigateToLoginCompleted;

            bool isSuccess = wbSubmitEmailAndProceedToNext(this.textEmail.Text);

            if (!isSuccess)
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                doc.LoadHtml(this.webBrowser1.DocumentText);

                var accountChoserLink = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("account-chooser-link")).FirstOrDefault();

                if (accountChoserLink != null)
                {
                    string link = accountChoserLink.Attributes["href"]?.Value;

                    this.webBrowser1.DocumentCompleted += this.wbNavigateToAddAccount;
                    this.webBrowser1.Navigate(link);
                }
                else
                {
                    var allAccounts = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("name", "").Equals("Email"));

                    if (allAccounts != null && allAccounts.Any())
                    {
                        // Uses the same exact match and "@gmail.com" fallback as the event-form
                        // version. A found id goes to _accountId for wbNavigateToSubmitEmail.
                        var accountId = allAccounts.FirstOrDefault(x=> x.InnerText ==  this.textEmail.Text)?.Id;

                        if (string.IsNullOrEmpty(accountId) && !this.textEmail.Text.Contains("@gmail"))
                        {
                            accountId = allAccounts.FirstOrDefault(x=> x.InnerText == this.textEmail.Text + "@gmail.com")?.Id;
                        }

                        if (string.IsNullOrEmpty(accountId))
                        {
                            this.webBrowser1.DocumentCompleted += this.wbNavigateToAddAccount;
                        }
                        else
                        {
                            _accountId = accountId;


                            this.webBrowser1.DocumentCompleted += this.wbNavigateToSubmitEmail;
                        }
                    }
                    else
                    {
                        // When neither a chooser link nor an "Email" entry is present, the sign-in
                        // page is reloaded and checked again by this handler.
                        this.webBrowser1.DocumentCompleted -= this.wbNavigateToLoginCompleted;
                        this.webBrowser1.DocumentCompleted += this.wbNavigateToLoginCompleted;
                        this.webBrowser1.Navigate("https://accounts.google.com/ServiceLogin?sacu=1&continue=https%3A%2F%2Fwww.youtube.com%2Fsignin%3Fnext%3D%252F%26action_handle_signin%3Dtrue%26hl%3Den%26app%3Ddesktop%26feature%3Dsign_in_button&hl=en&service=youtube#identifier");
                    }
                }
            }
            else
            {
                this.webBrowser1.DocumentCompleted += this.wbNavigateToSubmitEmailAddressCompleted;
            }
        }

        /// <summary>
        /// Clicks the remembered-account entry chosen earlier. If no element with _accountId is in
        /// this document, the handler stays attached and tries again on the next completed
        /// document. Only a found element moves the chain to wbNavigateToSubmitPassword, which is
        /// attached before the click.
        /// </summary>
        private void wbNavigateToSubmitEmail(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var emailElement = this.webBrowser1.Document.GetElementById(_accountId);

            if (emailElement != null)
            {
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitEmail;
                this.webBrowser1.DocumentCompleted += this.wbNavigateToSubmitPassword;
                emailElement.InvokeMember("click");
            }
        }

        /// <summary>
        /// Does the same as wbNavigateToSubmitEmail for the event form's control, continuing to
        /// NavigateToSubmitPassword.
        /// </summary>
        private void NavigateToSubmitEmail(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var emailElement = this._youtubeEventForm.WebBrowserControl.Document.GetElementById(_accountId);

            if (emailElement != null)
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= this.NavigateToSubmitEmail;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += this.NavigateToSubmitPassword;
                emailElement.InvokeMember("click");
            }
        }

        /// <summary>
        /// Swaps to wbSignInCompleted and then submits the email and password. If
        /// SubmitEmailAndPass reports failure, the swap is undone and ErrorOccured takes the next
        /// completed document instead.
        /// </summary>
        private void wbNavigateToSubmitPassword(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitPassword;
            this.webBrowser1.DocumentCompleted += this.wbSignInCompleted;

            bool isSuccess = SubmitEmailAndPass(this.textEmail.Text, this.textPassword.Text);

            if (!isSuccess)
            {
                this.webBrowser1.DocumentCompleted -= this.wbSignInCompleted;
                this.webBrowser1.DocumentCompleted += this.ErrorOccured;
            }
        }

        /// <summary>
        /// Counterpart for the event form's control. Like the webBrowser1 version, it reads
        /// textEmail and textPassword.
        /// </summary>
        private void NavigateToSubmitPassword(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitPassword;
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += SignInCompleted;

            bool isSuccess = SubmitEmailAndPass(this.textEmail.Text, this.textPassword.Text);

            if (!isSuccess)
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= SignInCompleted;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += ErrorOccured;
            }
        }


        private void wbNavigateToAddAccount(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

            doc.LoadHtml(this.webBrowser1.DocumentText);

            var addAccountLabel = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("account-chooser-add-account")).FirstOrDefault();

            if (addAccountLabel != null)
            {
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToAddAccount;
                this.webBrowser1.DocumentCompleted += this.wbNavigateToFreshLogin;

                string link = addAccountLabel.Attributes["href"]?.Value;
                this.webBrowser1.Navigate("https://accounts.google.com" + link);
            }
        }

        /// <summary>
        /// Counterpart for the event form's control; the add-account page then goes to
        /// NavigateToFreshLogin.
        /// </summary>
        private void NavigateToAddAccount(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

            doc.LoadHtml(this._youtubeEventForm.WebBrowserControl.DocumentText);

            var addAccountLabel = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("id", "").Equals("account-chooser-add-account")).FirstOrDefault();

            if (addAccountLabel != null)
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToAddAccount;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToFreshLogin;

                string link = addAccountLabel.Attributes["href"]?.Value;
                this._youtubeEventForm.WebBrowserControl.Navigate("https://accounts.google.com" + link);
            }
        }

        /// <summary>
        /// On the blank add-account form, the email is entered afresh. The password-page handler is
        /// attached before the submit and is replaced by wbErrorOccured if the email could not be
        /// entered.
        /// </summary>
        private void wbNavigateToFreshLogin(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.DocumentCompleted -= this.wbNavigateToFreshLogin;
            this.webBrowser1.DocumentCompleted += this.wbNavigateToSubmitEmailAddressCompleted;

            bool isSuccess = wbSubmitEmailAndProceedToNext(this.textEmail.Text);

            if (!isSuccess)
            {
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitEmailAddressCompleted;
                this.webBrowser1.DocumentCompleted += this.wbErrorOccured;
            }
        }

        /// <summary>
        /// Counterpart for the event form's control; its failure path goes to ErrorOccured.
        /// </summary>
        private void NavigateToFreshLogin(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToFreshLogin;
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToSubmitEmailAddressCompleted;

            bool isSuccess = SubmitEmailAndProceedToNext(this.textEmail.Text);

            if (!isSuccess)
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitEmailAddressCompleted;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += ErrorOccured;
            }
        }

        /// <summary>
        /// Error end of the webBrowser1 chain: re-enables every Button in pnlSelectedKewords and
        /// btnAdd, and hides the status label.
        /// </summary>
        private void wbErrorOccured(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            this.btnAdd.Enabled = true;
            this.LblGetChannelStatus.Visible = false;
        }

        /// <summary>
        /// Error end of the event form's chain. It re-enables CmbChannel where wbErrorOccured
        /// re-enables btnAdd.
        /// </summary>
        private void ErrorOccured(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.pnlSelectedKewords.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            this.CmbChannel.Enabled = true;
            this.LblGetChannelStatus.Visible = false;
        }

        /// <summary>
        /// The email page is done, so textPassword is submitted and
        /// wbNavigateToSubmitPasswordAndSignInCompleted is expected to see the resulting page. If
        /// the password could not be entered, wbErrorOccured is used instead.
        /// </summary>
        private void wbNavigateToSubmitEmailAddressCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitEmailAddressCompleted;
            this.webBrowser1.DocumentCompleted += this.wbNavigateToSubmitPasswordAndSignInCompleted;

            bool isSuccess = wbSubmitPasswordAndSignIn(this.textPassword.Text);

            if (!isSuccess)
            {
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitPasswordAndSignInCompleted;
                this.webBrowser1.DocumentCompleted += this.wbErrorOccured;
            }
        }

        /// <summary>
        /// Waits behind DummyHandler for WaitForPageToLoad with IsYTSignOnToContinuePasswordPage
        /// before entering TbxPassword.
        /// </summary>
        private async void NavigateToSubmitEmailAddressCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitEmailAddressCompleted;
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += DummyHandler;

            await Task.Run(() => WaitForPageToLoad(IsYTSignOnToContinuePasswordPage, this._youtubeEventForm.WebBrowserControl ));

            // The next handler is attached only after the wait, so no document completed during
            // the wait reaches it.
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToSubmitPasswordAndSignInCompleted;

            bool isSuccess = SubmitPasswordAndSignIn(this.TbxPassword.Text);

            if (!isSuccess)
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitPasswordAndSignInCompleted;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += ErrorOccured;
            }
        }

        /// <summary>
        /// Decides what to do with the page reached after the password. A path starting with
        /// "/settings/general-light" leads to the element whose class attribute is exactly
        /// "gbqfbb"; the whole attribute must match, so an element with extra classes is not found.
        /// Its href is then followed, with wbNavigateToClickAddAccountButton waiting for the
        /// result.
        /// </summary>
        private void wbNavigateToSubmitPasswordAndSignInCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.LocalPath.StartsWith("/settings/general-light"))
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                doc.LoadHtml(this.webBrowser1.DocumentText);

                var signoutLink = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("class", "").Equals("gbqfbb")).FirstOrDefault();

                string link = signoutLink?.Attributes["href"]?.Value;

                this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitPasswordAndSignInCompleted;
                this.webBrowser1.DocumentCompleted += this.wbNavigateToClickAddAccountButton;
                this.webBrowser1.Navigate(link);
            }
            else
            {
                // Any other page hands the next completed document to wbSignInCompleted. No
                // navigation is started here.
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToSubmitPasswordAndSignInCompleted;
                this.webBrowser1.DocumentCompleted += this.wbSignInCompleted;
            }
        }

        /// <summary>
        /// Counterpart for the event form's control. Using == instead of Equals on the class value
        /// gives the same exact match.
        /// </summary>
        private void NavigateToSubmitPasswordAndSignInCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.LocalPath.StartsWith("/settings/general-light"))
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                doc.LoadHtml(this._youtubeEventForm.WebBrowserControl.DocumentText);

                var signoutLink = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("class", "") == "gbqfbb").FirstOrDefault();

                string link = signoutLink?.Attributes["href"]?.Value;

                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitPasswordAndSignInCompleted;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToClickAddAccountButton;
                this._youtubeEventForm.WebBrowserControl.Navigate(link);
            }
            else
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToSubmitPasswordAndSignInCompleted;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += SignInCompleted;
            }
        }

        private void NavigateToClickAddAccountButton(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.OriginalString.StartsWith("https://accounts.google.com/AddSession"))
            {
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToClickAddAccountButton;
                this._youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToLogoutCompleted;
                this._youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/logout");
            }
        }

        /// <summary>
        /// After the AddSession page, logs out. wbNavigateToLogoutCompleted then reloads the
        /// sign-in page, and the chain starts over at wbNavigateToLoginCompleted.
        /// </summary>
        private void wbNavigateToClickAddAccountButton(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.OriginalString.StartsWith("https://accounts.google.com/AddSession"))
            {
                this.webBrowser1.DocumentCompleted -= this.wbNavigateToClickAddAccountButton;
                this.webBrowser1.DocumentCompleted += this.wbNavigateToLogoutCompleted;
                this.webBrowser1.Navigate("https://www.youtube.com/logout");
            }
        }

        private void NavigateToAccountChoser(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(this._youtubeEventForm.WebBrowserControl.DocumentText);

            var allAccounts = doc.DocumentNode.Descendants().Where(n => n.GetAttributeValue("name", "").Equals("Email"));

            if (allAccounts != null && allAccounts.Any())
            {
                var accountId = allAccounts.FirstOrDefault(x => x.InnerText == this.textEmail.Text)?.Id;

                if (string.IsNullOrEmpty(accountId) && !this.textEmail.Text.Contains("@gmail"))
                {
                    accountId = allAccounts.FirstOrDefault(x => x.InnerText == this.textEmail.Text + "@gmail.com")?.Id;
                }

                if (!string.IsNullOrEmpty(accountId))
                {
                    // The id comes from HtmlAgilityPack's parse of DocumentText, but the click
                    // needs the element in the browser's own DOM, hence the second lookup.
                    var emailElement = this._youtubeEventForm.WebBrowserControl.Document.GetElementById(accountId);

                    if (emailElement != null)
                    {
                        this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= this.NavigateToAccountChoser;
                        this._youtubeEventForm.WebBrowserControl.DocumentCompleted += this.NavigateToSubmitPassword;
                        emailElement.InvokeMember("click");
                    }
                }
                else
                {
                    this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= this.NavigateToAccountChoser;
                    this._youtubeEventForm.WebBrowserControl.DocumentCompleted += this.ErrorOccured;
                }
            }
        }

        /// <summary>
        /// Final step for webBrowser1, with DummyHandler attached in place of this handler.
        /// Thread.Sleep blocks the UI thread for one second before the URL is read.
        /// </summary>
        private async void wbSignInCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.DocumentCompleted -= wbSignInCompleted;
            this.webBrowser1.DocumentCompleted += DummyHandler;

            Thread.Sleep(1000);

            // A URL containing "signin/challenge/sl/password" is treated as rejected credentials.
            // The user is told, btnAdd is re-enabled, and the method returns without attaching any
            // further step.
            if (this.webBrowser1.Url.ToString().Contains("signin/challenge/sl/password"))
            {
                MessageBox.Show("Your email or password is incorrect", "Info");
                this.btnAdd.Enabled = true;
                return;
            }

            // Otherwise waits on a worker thread with IsYTHomePage, then opens the channel
            // switcher with wbGettingChannelsToSwitch attached to read its page.
            await Task.Run(() => WaitForPageToLoad(IsYTHomePage, this.webBrowser1 ) );

            this.webBrowser1.DocumentCompleted += this.wbGettingChannelsToSwitch;
            this.webBrowser1.Navigate("https://www.youtube.com/channel_switcher?feature=settings&next=%2Faccount");
        }

        /// <summary>
        /// Counterpart for the event form's control, without the sleep or the wrong-password check.
        /// After the IsYTHomePage wait, it opens the channel switcher for GettingChannelsToSwitch.
        /// </summary>
        private async void SignInCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted -= SignInCompleted;
            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += DummyHandler;

            await Task.Run(() => WaitForPageToLoad(IsYTHomePage, this._youtubeEventForm.WebBrowserControl)); 

            this._youtubeEventForm.WebBrowserControl.DocumentCompleted += GettingChannelsToSwitch;
            this._youtubeEventForm.WebBrowserControl.Navigate("https://www.youtube.com/channel_switcher?feature=settings&next=%2Faccount");
        }
    }
}
