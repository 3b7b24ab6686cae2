/*
 * Tests MainForm by calling its click handlers directly and then checking which controls are
 * visible and what the labels say. Login, Pick and Enter put the form into the states the tests
 * need, one step after another. Boxes collects the message boxes a click opens. A static
 * constructor sends requests for the service's address through Redirect, and its static down flag
 * lets one test make every call fail. Tests share that flag and the process PATH, so they must run
 * one at a time.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ExerciseLog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What MainForm does, run against the stand-in web service that tests/run starts.
public class MainFormTests
{
  static MainForm Login(String user, String pwd)
  {
    MainForm form = new MainForm();
    // The form is shown first because a control's Visible only reads true once its parent form is
    // shown, and the tests assert on Visible.
    form.Show();
    form.usrbox.Text = user;
    form.pwdbox.Text = pwd;
    // Handlers are called with a null sender, so they must not depend on it.
    form.getbutton_Click(null, EventArgs.Empty);
    return form;
  }

  // Logs sam in, lists the routine and picks the exercise.
  static MainForm Pick(String rname, String exname)
  {
    MainForm form = Login("sam", "lift");
    // FindStringExact returns -1 when there is no match, which clears the selection, so a missing
    // name only shows up in later asserts.
    form.rtlist.SelectedIndex = form.rtlist.FindStringExact(rname);
    form.listbutton_Click(null, EventArgs.Empty);
    form.exlist.SelectedIndex = form.exlist.FindStringExact(exname);
    return form;
  }

  /// <summary>
  /// Tests also use this after statbutton, where repsbox and wgtbox hold the start and end dates of
  /// a statistics range.
  /// </summary>
  static void Enter(MainForm form, String reps, String wgt)
  {
    form.repsbox.Text = reps;
    form.wgtbox.Text = wgt;
    form.submitbutton_Click(null, EventArgs.Empty);
  }

  // Runs click while a timer closes each message box it opens, and returns the boxes' captions.
  static ArrayList Boxes(ThreadStart click)
  {
    ArrayList captions = new ArrayList();
    // A Forms timer ticks through the message loop, and a message box's modal loop keeps that loop
    // running, so ticks still fire while click is blocked inside the box.
    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    timer.Interval = 100;
    timer.Tick += delegate
    {
      // Skips a tick that was already queued when the timer stopped.
      if(!timer.Enabled)
        return;
      // Iterates over a copy because closing a form removes it from Application.OpenForms.
      foreach(Form box in new ArrayList(Application.OpenForms))
        if(!(box is MainForm))
        {
          captions.Add(box.Text);
          box.Close();
        }
    };
    timer.Start();
    click();
    // If click opened no box, the returned list is empty.
    timer.Dispose();
    return captions;
  }

  [Fact]
  public void LoginListsRoutines()
  {
    using(MainForm form = Login("sam", "lift"))
    {
      Assert.True(form.rtlist.Visible);
      Assert.False(form.getbutton.Visible);
      // The service is expected to return two routines for sam, with the first one selected.
      Assert.Equal(2, form.rtlist.Items.Count);
      Assert.Equal("Upper Body", form.rtlist.Text);
      Assert.Equal("", form.pwdbox.Text);
    }
  }

  [Fact]
  public void LoginRefusals()
  {
    using(MainForm form = Login("sam", "wrong"))
    {
      Assert.Equal("Invalid user ID or password", form.badlabel.Text);
      Assert.True(form.getbutton.Visible);
    }
    using(MainForm form = Login("newbie", "start"))
    {
      Assert.Equal("You have no saved routines.", form.badlabel.Text);
      Assert.True(form.getbutton.Visible);
    }
  }

  // Points the proxy's requests, while down is set, at a port where no service listens.
  class Redirect : IWebRequestCreate
  {
    public static bool down = false;

    public WebRequest Create(Uri uri)
    {
      // CreateDefault ignores registered prefixes, so this call does not come back into Redirect.
      return WebRequest.CreateDefault(down ? new Uri("http://localhost:8039/exsvc.asmx") : uri);
    }
  }

  static MainFormTests()
  {
    // The static constructor runs before any test, so every request to this prefix goes through
    // Redirect.
    WebRequest.RegisterPrefix("http://localhost:8031/", new Redirect());
  }

  [Fact]
  public void FailedCallsAreShown()
  {
    using(MainForm form = Login("sam", "lift"))
    {
      Redirect.down = true;
      try
      {
        form.listbutton_Click(null, EventArgs.Empty);
        Assert.True(form.badlabel.Visible);
        // Only the start of the error text is checked.
        Assert.StartsWith("Error: ConnectFailure", form.badlabel.Text);
        form.logoutbutton_Click(null, EventArgs.Empty);
        form.pwdbox.Text = "lift";
        form.getbutton_Click(null, EventArgs.Empty);
        // Logging in again also fails, which shows that the get path reports errors the same way.
        Assert.StartsWith("Error: ConnectFailure", form.badlabel.Text);
      }
      finally
      {
        // Resetting in finally keeps the service reachable for later tests even when an assert
        // fails.
        Redirect.down = false;
      }
    }
  }

  [Fact]
  public void ListShowsExercises()
  {
    using(MainForm form = Pick("Legs", "Squat"))
    {
      Assert.True(form.exlist.Visible);
      Assert.True(form.selectbutton.Visible);
      Assert.Equal(2, form.exlist.Items.Count);
      Assert.Equal("Squat", form.exlist.Text);
    }
  }

  [Fact]
  public void LogEntryShowsTargets()
  {
    using(MainForm form = Pick("Upper Body", "Bench Press"))
    {
      form.selectbutton_Click(null, EventArgs.Empty);
      Assert.Equal("Bench Press: Target = 10 reps @ 100 lbs.", form.insertinglbl.Text);
      Assert.True(form.repsbox.Visible);
      Assert.Equal("Reps: ", form.repslbl.Text);
    }
  }

  [Fact]
  public void SubmittedEntriesCountInStatistics()
  {
    using(MainForm form = Pick("Upper Body", "Curl"))
    {
      form.selectbutton_Click(null, EventArgs.Empty);
      Enter(form, "6", "20");
      Enter(form, "8", "40");
      Enter(form, "7.5", "20");
      // "7.5" is rejected as not a whole number, and the bad text stays in repsbox.
      Assert.Equal("Input string was not in a correct format.", form.badlabel.Text);
      Assert.True(form.badlabel.Visible);
      Assert.Equal("7.5", form.repsbox.Text);
      Enter(form, "5", "");
      Assert.Equal("Enter values for both reps and weight.", form.badlabel.Text);
      // When a value is missing, the message shows and repsbox is cleared.
      Assert.Equal("", form.repsbox.Text);
      form.cancelbutton_Click(null, EventArgs.Empty);
      form.statbutton_Click(null, EventArgs.Empty);
      // Empty dates select all entries. Only the two accepted entries, 6@20 and 8@40, average to
      // the expected 7 reps and 30 lbs, so neither rejected input was stored.
      Enter(form, "", "");
      Assert.Equal("Reps (Target/Avg): 12/7", form.avgreps.Text);
      Assert.Equal("Weight (Target/Avg): 30/30", form.avgwgt.Text);
      Assert.Equal("Use less weight if you can't do a full set.", form.badlabel.Text);
    }
  }

  [Fact]
  public void StatisticsVerdictsOverDateRanges()
  {
    using(MainForm form = Pick("Upper Body", "Bench Press"))
    {
      form.statbutton_Click(null, EventArgs.Empty);
      // Each one-day range gets its own verdict from the entries logged on that day.
      Enter(form, "01-05-26", "01-05-26");
      Assert.Equal("Reps (Target/Avg): 10/8", form.avgreps.Text);
      Assert.Equal("Weight (Target/Avg): 100/90", form.avgwgt.Text);
      Assert.Equal("You need to push yourself harder!", form.badlabel.Text);
      Enter(form, "01-06-26", "01-06-26");
      Assert.Equal("Use less weight if you can't do a full set.", form.badlabel.Text);
      Enter(form, "01-07-26", "01-07-26");
      Assert.Equal("It's time to use a heavier weight!", form.badlabel.Text);
      Enter(form, "01-08-26", "01-08-26");
      Assert.Equal("You're doing great! Keep it up!", form.badlabel.Text);
      Enter(form, "01-01-20", "01-31-20");
      // When the range has no entries, the no-entries message replaces the verdict.
      Assert.Equal("No entries found for Bench Press.", form.badlabel.Text);
    }
  }

  [Fact]
  public void FinishedReturnsToExercises()
  {
    using(MainForm form = Pick("Upper Body", "Curl"))
    {
      form.selectbutton_Click(null, EventArgs.Empty);
      form.cancelbutton_Click(null, EventArgs.Empty);
      Assert.True(form.exlist.Visible);
      Assert.True(form.rtlist.Visible);
      Assert.True(form.listbutton.Visible);
      Assert.False(form.submitbutton.Visible);
      Assert.False(form.repsbox.Visible);
    }
  }

  [Fact]
  public void LogoutReturnsToLogin()
  {
    using(MainForm form = Login("sam", "lift"))
    {
      form.pwdbox.Text = "lift";
      form.logoutbutton_Click(null, EventArgs.Empty);
      Assert.Equal("", form.pwdbox.Text);
      Assert.True(form.getbutton.Visible);
      Assert.False(form.rtlist.Visible);
      Assert.False(form.logoutbutton.Visible);
    }
  }

  [Fact]
  public void EncyclopediaOpensTheBrowser()
  {
    String dir = Path.Combine(Path.GetTempPath(), "exlog-browser");
    String urls = Path.Combine(dir, "urls");
    Directory.CreateDirectory(dir);
    // Deleting the old file stops output from an earlier run from satisfying the wait below.
    File.Delete(urls);
    // This script, placed first on PATH, adds its first argument as a line to urls instead of
    // opening a browser.
    File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + urls + "\n");
    System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
    String path = Environment.GetEnvironmentVariable("PATH");
    // The colon separator assumes a Unix-style PATH.
    Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
    try
    {
      using(MainForm form = new MainForm())
      {
        form.webenc.PerformClick();
        // The launch runs apart from the click, so the test polls for up to 50 × 100 ms, five
        // seconds, for the file to appear.
        for(int n = 0; n < 50 && !File.Exists(urls); n++)
          Thread.Sleep(100);
        Assert.Equal("http://exercise.example/exencmobile/exlistselect.aspx\n", File.ReadAllText(urls));
      }
    }
    finally
    {
      // PATH is restored even if the test fails, so later tests do not pick up the script.
      Environment.SetEnvironmentVariable("PATH", path);
    }
  }

  [Fact]
  public void HelpTopicsShowTheirHelp()
  {
    using(MainForm form = new MainForm())
    {
      Assert.Equal(new object[] {"Encyclopedia Help"}, Boxes(form.helpEncyclopedia.PerformClick).ToArray());
      Assert.Equal(new object[] {"About Box"}, Boxes(form.helpLogging.PerformClick).ToArray());
      Assert.Equal(new object[] {"About Box"}, Boxes(form.helpStatistics.PerformClick).ToArray());
    }
  }

  [Fact]
  public void ExerciseTipsWrapAfterTheTenth()
  {
    using(MainForm form = new MainForm())
    {
      for(int n = 0; n < 11; n++)
        Assert.Equal(new object[] {"Exercise Tips"}, Boxes(form.helptip.PerformClick).ToArray());
      // After eleven clicks tipnum reads 1, so the tip counter wraps once it has passed the tenth
      // tip.
      Assert.Equal(1, form.tipnum);
    }
  }

  [Fact]
  public void AboutShowsTheAboutBox()
  {
    using(MainForm form = new MainForm())
      Assert.Equal(new object[] {"About Box"}, Boxes(form.helpAbout.PerformClick).ToArray());
  }

  [Fact]
  public void ExitClosesTheForm()
  {
    // The form is not disposed here, and Show is needed so that Visible reads true before the exit
    // click.
    MainForm form = new MainForm();
    form.Show();
    form.fileExit.PerformClick();
    Assert.False(form.Visible);
  }
}
