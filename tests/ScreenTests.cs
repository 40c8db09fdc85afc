/*
 * Tests the program's secondary windows: the update check against a local server, submitting a
 * registration code, the trial wait screen, and the About link that starts the registered browser.
 * Web answers come from H.Serve or H.NoSite, which send each form's requests through a proxy. Each
 * form takes its product data from H.Data, which is where the product id 5 and the name TestProg
 * used in the checks come from.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

public class ScreenTests
{
    [Fact]
    public void ANewerVersionOffersTheUpdateAndItsAddress()
    {
        // The answer gives the latest version on its first line and the download address on its
        // second.
        Task<string> request = H.Serve("1.2.0\nhttp://dl.example/stats.zip\n");
        Update update = new Update(H.Data("1.1.3"), false);
        update.Show();
        // request.Result waits until the local server has received the request.
        Assert.Contains("/catalog/version.php?product_id=5", request.Result);
        Assert.Contains("1.2.0", update.updateText.Text);
        Assert.True(update.updateButton.Visible);
        Assert.True(update.cancelButton.Visible);
        Assert.False(update.closeButton.Visible);
        Assert.Equal("http://dl.example/stats.zip", H.Field(update, "downloadURL"));
        update.Dispose();
    }

    [Fact]
    public void TheSameOrAnOlderVersionIsUpToDate()
    {
        H.Serve("1.1.3\nhttp://dl.example/stats.zip\n");
        Update update = new Update(H.Data("1.1.3"), false);
        update.Show();
        Assert.Contains("up to date", update.updateText.Text);
        Assert.True(update.closeButton.Visible);
        Assert.False(update.updateButton.Visible);
        update.Dispose();

        // "1.1" counts as older than "1.1.3", so the shorter version is still up to date. This
        // Update is checked without Show, so its check runs in the constructor.
        H.Serve("1.1\nhttp://dl.example/stats.zip\n");
        update = new Update(H.Data("1.1.3"), false);
        Assert.Contains("up to date", update.updateText.Text);
        update.Dispose();
    }

    [Fact]
    public void AnUnreachableSiteOrAnUnreadableAnswerShowsItsError()
    {
        H.NoSite();
        Update update = new Update(H.Data("1.1.3"), false);
        // With nothing listening, the form shows its URL_OPEN_ERROR text.
        Assert.Equal(H.Field(update, "URL_OPEN_ERROR"), update.updateText.Text);
        update.Dispose();

        // An answer that is not a version gives URL_READ_ERROR instead.
        H.Serve("<html>Not found</html>\n");
        update = new Update(H.Data("1.1.3"), false);
        update.Show();
        Assert.Equal(H.Field(update, "URL_READ_ERROR"), update.updateText.Text);
        Assert.True(update.closeButton.Visible);
        update.Dispose();
    }

    [Fact]
    public void AutoModeShowsItselfOnlyForANewerVersion()
    {
        H.Serve("1.1.3\nhttp://dl.example/stats.zip\n");
        // In auto mode an up-to-date answer keeps the form hidden; a newer version shows it
        // centred on the screen and leaves the main form enabled.
        Update update = new Update(H.Data("1.1.3"), true);
        Assert.False(update.Visible);
        update.Dispose();

        H.Serve("2.0\nhttp://dl.example/stats.zip\n");
        DataList data = H.Data("1.1.3");
        update = new Update(data, true);
        Assert.True(update.Visible);
        Assert.True(data.getMainForm().Enabled);
        Assert.Equal(FormStartPosition.CenterScreen, update.StartPosition);
        update.Dispose();
    }

    [Fact]
    public void ARefusedCodeIsNotStored()
    {
        // The server's "false" answer refuses the code sent in the query string.
        Task<string> request = H.Serve("false\n");
        Registration registration = new Registration(H.Data("1.0"), false);
        registration.registrationTextBox.Text = "ABC-123";
        H.Click(registration, "submitButton_Click");
        Assert.Contains("/catalog/register.php?product_id=5&code=ABC-123", request.Result);
        Assert.Contains("not valid", registration.messageLabel.Text);
        Assert.False(Reg.getRegistered("TestProg"));

        registration.registrationTextBox.Text = "ABC-1234";
        // Editing the code clears the earlier message.
        Assert.Equal("", registration.messageLabel.Text);

        H.NoSite();
        H.Click(registration, "submitButton_Click");
        Assert.Equal(H.Field(registration, "URL_OPEN_ERROR"), registration.messageLabel.Text);
        registration.Dispose();
    }

    [Fact]
    public void TheTrialWaitEndsInTheUseCountAndContinue()
    {
        DataList data = H.Data("1.0");
        // Welcome is created by name through reflection, with the DataList as its constructor
        // argument.
        Form welcome = (Form)Activator.CreateInstance(typeof(DataList).Assembly.GetType("Welcome"), data);
        PictureBox continueButton = (PictureBox)welcome.GetType().GetField("continueButton").GetValue(welcome);
        Assert.False(continueButton.Enabled);
        // Twenty direct timer_Tick calls stand in for the timer, so the test does not wait.
        for (int i = 0; i < 20; i++)
            H.Call(welcome, "timer_Tick", null, EventArgs.Empty);
        Assert.True(continueButton.Enabled);
        Assert.Equal("3", ((Label)welcome.GetType().GetField("secondsLabel").GetValue(welcome)).Text);
        welcome.Dispose();
    }

    [Fact]
    public void TheTrialExitClosesTheDisabledMainForm()
    {
        DataList data = H.Data("1.0");
        data.getMainForm().Show();
        Form welcome = (Form)Activator.CreateInstance(typeof(DataList).Assembly.GetType("Welcome"), data);
        welcome.Show();
        // Exit on the trial screen must dispose the main form that H.Data attached.
        H.Click(welcome, "exitButton_Click");
        Assert.True(data.getMainForm().IsDisposed);
    }

    [Fact]
    public void AboutsLinkStartsTheRegisteredBrowserWithItsAddress()
    {
        string before = H.SetBrowserCommand("\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "browser.exe") + "\" \"%1\"");
        // Removes any old record so that WaitForRecord sees only this click.
        File.Delete(H.BrowserRecord);
        About about = new About(H.Data("1.0"), "2004");
        H.Call(about, "linkLabel_LinkClicked", null, null);
        Assert.True(H.WaitForRecord("http://www.contoso-software.example"));
        about.Dispose();
        H.SetBrowserCommand(before);
    }

    [Fact]
    public void ACommandWithoutAnExeStartsNothing()
    {
        // A command with no .exe in it makes openBrowser give false.
        string before = H.SetBrowserCommand("no-browser %1");
        Assert.False(OpenURL.openBrowser("http://www.vendor.example"));
        H.SetBrowserCommand(before);
    }
}
