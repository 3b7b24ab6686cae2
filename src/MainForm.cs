/*
 * A single Windows Forms screen runs a workout log against a remote service: the user signs in,
 * picks a routine, then an exercise, and either records a set or compares averages with the
 * routine's targets. Every stage reuses the same controls, and the *set methods move between
 * stages by toggling Visible rather than opening new forms. The fields uname, rname and exname
 * carry the current user, routine and exercise from one click handler to the next. The insert flag
 * tells submitbutton_Click whether the two text boxes hold a new entry or a date range. Each
 * handler that calls the service builds a fresh proxy and shows any exception's message in a label
 * instead of letting it escape.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace ExerciseLog
{
	public class MainForm : System.Windows.Forms.Form
	{
    /// <summary>
    /// Set from usrbox at sign-in and again on Log Entry, and passed as the user key to the service
    /// calls that follow.
    /// </summary>
    public System.String uname = "";
    /// <summary>
    /// Routine text taken from rtlist by listbutton_Click, selectbutton_Click and statbutton_Click.
    /// </summary>
    public System.String rname = "";
    /// <summary>
    /// Index of the next tip shown by helptip_Click, kept in the range 0 through 9 by the wrap at
    /// the start of that method.
    /// </summary>
    public System.Int32 tipnum = 0;
    public System.Windows.Forms.MenuItem menuFile;
    public System.Windows.Forms.MenuItem menuHelp;
    public System.Windows.Forms.MenuItem fileExit;
    public System.Windows.Forms.MenuItem helpAbout;
    public System.Windows.Forms.Button getbutton;
    public System.Windows.Forms.TextBox usrbox;
    public System.Windows.Forms.TextBox pwdbox;
    public System.Windows.Forms.Label usrlbl;
    public System.Windows.Forms.Label pwdlbl;
    public System.Windows.Forms.Label badlabel;
    public System.Windows.Forms.Label instructions;
    public System.Windows.Forms.ListBox rtlist;
    public System.Windows.Forms.ListBox exlist;
    public System.Windows.Forms.Button listbutton;
    public System.Windows.Forms.Button logoutbutton;
    public System.Windows.Forms.Button selectbutton;
    public System.Windows.Forms.Label repslbl;
    public System.Windows.Forms.Label wgtlbl;
    public System.Windows.Forms.TextBox repsbox;
    public System.Windows.Forms.TextBox wgtbox;
    public System.Windows.Forms.Label insertinglbl;
    public System.Windows.Forms.Button submitbutton;
    public System.Windows.Forms.Button cancelbutton;
    public System.Windows.Forms.MainMenu mainMenu1;
    public System.Windows.Forms.Button statbutton;
    public System.Windows.Forms.Label avgreps;
    public System.Windows.Forms.Label avgwgt;
    public System.Windows.Forms.MenuItem menuTools;
    public System.Windows.Forms.MenuItem webenc;
    public System.Windows.Forms.MenuItem helpTopics;
    public System.Windows.Forms.MenuItem helpEncyclopedia;
    public System.Windows.Forms.MenuItem helpStatistics;
    public System.Windows.Forms.MenuItem helpLogging;
    public System.Windows.Forms.MenuItem helptip;
    /// <summary>
    /// Set true by selectbutton_Click and false by statbutton_Click, and read by submitbutton_Click
    /// to choose between logging and statistics.
    /// </summary>
    public System.Boolean insert = false;
    public System.String exname = "";

		public MainForm()
		{
			// Creates every control field, so it must run before any of the *set methods or
			// handlers touch them.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main() 
		{
			Application.Run(new MainForm());
		}
    public void fileExit_Click(object sender, EventArgs e)
    {
      Application.Exit();
    }

    public void helpAbout_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Personal Exercise Log (C) 2004 Sam Porter.  Created with Visual Studio 2003", "About Box", 
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
    }

    public void helptip_Click(object sender, EventArgs e)
    {
      // The counter wraps before the switch. For example, tipnum 9 shows the last tip and then
      // becomes 10, so the next click resets it to 0 and shows the first tip again.
      if(tipnum==10)
        tipnum=0;
      String tip = "";
      switch(tipnum)
      {
        case 0:
          tip = "Use less weight if you can't do a full set.";
          break;
        case 1:
          tip = "Wear gloves to avoid chafing your hands.";
          break;
        case 2:
          tip = "Drink plenty of water during your work out.";
          break;
        case 3:
          tip = "Eat something high in protein after you finish.";
          break;
        case 4:
          tip = "Get a good night's sleep after a workout!";
          break;
        case 5:
          tip = "Don't overtrain; working out when you're tired is much more harmful than helpful.";
          break;
        case 6:
          tip = "Listening to music will help distract you from the burn.";
          break;
        case 7:
          tip = "Always find a spotter when you're lifting heavy weight.";
          break;
        case 8:
          tip = "Don't work out if you're sick or tired.";
          break;
        case 9:
          tip = "If you run and weightlift on the same day, save the running for last.";
          break;
      }
      tipnum++;
      MessageBox.Show (tip, "Exercise Tips", 
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
    }

    public void webenc_Click(object sender, EventArgs e)
    {
      Externals.LaunchIE("http://exercise.example/exencmobile/exlistselect.aspx"); 
    }

    public void MainForm_Load(object sender, EventArgs e)
    {
    }

    //Login Screen
    public void loginset()
    {
     // Returns to the sign-in stage: hides every control of the routine, exercise, entry and
     // statistics stages, and empties badlabel so an old message does not carry over. Its caller
     // in this file is logoutbutton_Click; at first start the designer's Visible settings give the
     // same layout.
     submitbutton.Visible = false;
     cancelbutton.Visible = false;
     statbutton.Visible = false;
     insertinglbl.Visible = false;
     rtlist.Visible = false;
     exlist.Visible = false;
     listbutton.Visible = false;
     selectbutton.Visible = false;
     logoutbutton.Visible = false;
     repslbl.Visible = false;
     wgtlbl.Visible = false;
     repsbox.Visible = false;
     wgtbox.Visible = false;
     avgreps.Visible = false;
     avgwgt.Visible = false;
     usrlbl.Visible = true;
     pwdlbl.Visible = true;
     badlabel.Visible = true;
     badlabel.Text = "";
     getbutton.Visible = true;
     usrbox.Visible = true;
     pwdbox.Visible = true;
     instructions.Text = "Please log in with your Landenor User ID and password";
    }

    public void rtselectset()
    {
      // Routine stage: hides the sign-in controls and exlist, then shows rtlist with List and
      // Logout. It does not touch the entry or statistics controls, which are already hidden when
      // getbutton_Click calls it.
      badlabel.Text = ""; 
      usrlbl.Visible = false;
      pwdlbl.Visible = false;
      badlabel.Visible = false;
      usrbox.Visible = false;
      pwdbox.Visible = false;
      exlist.Visible = false;
      getbutton.Visible = false;
      selectbutton.Visible = false;
      logoutbutton.Visible = true;
      rtlist.Visible = true;
      listbutton.Visible = true;
      instructions.Text = "Please select the routine you are currently doing.";
    }

    public void exselectset()
    {
      // Exercise stage: hides the entry and statistics controls and empties the average labels so
      // earlier figures do not reappear. It then shows exlist with Log Entry and Statistics. It
      // leaves rtlist and listbutton as they are, so cancelbutton_Click shows those itself.
      insertinglbl.Visible = false;
      submitbutton.Visible = false;
      cancelbutton.Visible = false;
      badlabel.Visible = false;
      avgreps.Visible = false;
      avgwgt.Visible = false;
      avgreps.Text = "";
      avgwgt.Text = "";
      repslbl.Visible = false;
      wgtlbl.Visible = false;
      repsbox.Visible = false;
      wgtbox.Visible = false;
      exlist.Visible = true;
      selectbutton.Visible = true;
      statbutton.Visible = true;
      instructions.Text = "Select an exercise to make an entry or view your progress.";
    }

    public void insertset()
    {
      rtlist.Visible = false;
      exlist.Visible = false;
      statbutton.Visible = false;
      listbutton.Visible = false;
      selectbutton.Visible = false;
      insertinglbl.Visible = true;
      // The labels are retitled here because statset reuses the same two labels as From and To.
      repslbl.Text = "Reps: ";
      wgtlbl.Text = "Weight: ";
      repslbl.Visible = true;
      wgtlbl.Visible = true;
      repsbox.Visible = true;
      wgtbox.Visible = true;
      submitbutton.Visible = true;
      cancelbutton.Visible = true;
      instructions.Text = "Enter the reps done and weight used. The date and time are entered for you.";
    }

    public void statset()
    {
      // The statistics stage reuses repsbox and wgtbox as start and end dates, and
      // submitbutton_Click sends their text unchanged. badlabel is shown empty so it can receive
      // the verdict.
      rtlist.Visible = false;
      exlist.Visible = false;
      listbutton.Visible = false;
      statbutton.Visible = false;
      selectbutton.Visible = false;
      insertinglbl.Visible = true;
      insertinglbl.Text = "";
      repslbl.Text = "From: ";
      wgtlbl.Text = "To: ";
      badlabel.Visible = true;
      badlabel.Text = "";
      repslbl.Visible = true;
      wgtlbl.Visible = true;
      repsbox.Visible = true;
      wgtbox.Visible = true;
      avgreps.Visible = true;
      avgwgt.Visible = true;
      submitbutton.Visible = true;
      cancelbutton.Visible = true;
      instructions.Text = "Enter a date range (as MM-DD-YY) to view progress.";
    }



    //Form Functionality
    public void getbutton_Click(object sender, EventArgs e)
    {
      // Signs in with the typed ID and password, and on success calls checkuser before fetching
      // routines. rtlist is bound to the "rname" table, but the stage only changes when that table
      // has rows; with zero rows the user stays on the sign-in screen with a message. The password
      // box is cleared after both success and refusal.
      try
      {
        Cursor.Current = Cursors.WaitCursor;      
        uname = usrbox.Text;
        ExerciseLog.exwebsvc.exsvc service = new ExerciseLog.exwebsvc.exsvc();
        if(service.login(usrbox.Text, pwdbox.Text)==true)
        {
          service.checkuser(uname);
          DataSet rtnames = service.rtlist(uname);
          rtlist.DataSource = rtnames.Tables["rname"];
          if (rtnames.Tables["rname"].Rows.Count == 0)
            badlabel.Text = "You have no saved routines.";
          else
          {
            rtlist.DisplayMember = rtnames.Tables["rname"].Columns["rname"].ToString();
            rtselectset();
            // Selecting row 0 gives rtlist.Text a value, so List works even if the user never
            // clicks a routine.
            rtlist.SelectedIndex = 0;
          }
        }
        else
        {
          badlabel.Text = "Invalid user ID or password";
        }
        pwdbox.Text = "";
        Cursor.Current = Cursors.Default;
      }
      catch(Exception ex)
      {
        badlabel.Text = ex.Message;
        Cursor.Current = Cursors.Default;
      }
    }

    public void listbutton_Click(object sender, EventArgs e)
    {
      // Reads the routine from rtlist's current text and binds exlist to the "exname" table
      // returned for that user and routine. It then switches to the exercise stage.
      try
      {
        Cursor.Current = Cursors.WaitCursor;      
        ExerciseLog.exwebsvc.exsvc service = new ExerciseLog.exwebsvc.exsvc();
        rname = rtlist.Text;
        DataSet exnames = service.exlist(uname, rname);
        exlist.DataSource = exnames.Tables["exname"];
        exlist.DisplayMember = exnames.Tables["exname"].Columns["exname"].ToString();
        exselectset();
        Cursor.Current = Cursors.Default;
      }
      catch(Exception ex)
      {
        // On failure the stage is left unchanged; badlabel is made visible again because
        // rtselectset hid it.
        badlabel.Text = ex.Message;
        badlabel.Visible = true;
        Cursor.Current = Cursors.Default;
      }
    }

    public void logoutbutton_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // Only the password is cleared, so usrbox keeps the last ID; no service call is made.
      pwdbox.Text = "";
      loginset();
      Cursor.Current = Cursors.Default;
    }

    public void selectbutton_Click(object sender, EventArgs e)
    {
      try
      {      
        // insert is set before anything can throw, so even a failed goals lookup leaves Submit in
        // logging mode.
        insert = true;
        Cursor.Current = Cursors.WaitCursor;
        ExerciseLog.exwebsvc.exsvc service = new ExerciseLog.exwebsvc.exsvc();
        // usrbox is hidden after sign-in but still holds the ID that was used.
        uname = usrbox.Text;
        rname = rtlist.Text;
        exname = exlist.Text;
        // insertset runs before the service call, so on failure the entry screen is still shown
        // with the error text in insertinglbl.
        insertset();
        DataSet goals = service.exgoals(uname, rname, exname);
        // Row 0 of the "reps" table holds target reps in column 0 and target weight in column 1.
        // For example, "Bench" with 10 and 135 shows "Bench: Target = 10 reps @ 135 lbs.". An
        // empty table makes Rows[0] throw, and the catch shows that message.
        insertinglbl.Text = ""+exname+": Target = "+goals.Tables["reps"].Rows[0].ItemArray[0].ToString()
          +" reps @ "+goals.Tables["reps"].Rows[0].ItemArray[1].ToString()+" lbs.";
        Cursor.Current = Cursors.Default;
      }
      catch(Exception ex)
      {
        insertinglbl.Text = ex.Message;
        Cursor.Current = Cursors.Default;
      }
    }

    public void cancelbutton_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;      
      // Finished button: clears both boxes and returns to the exercise stage. rtlist and
      // listbutton, which insertset and statset hid, are shown again so another routine can be
      // chosen.
      repsbox.Text = "";
      wgtbox.Text = "";
      exselectset();
      rtlist.Visible = true;
      listbutton.Visible = true;
      Cursor.Current = Cursors.Default;
    }

    public void submitbutton_Click(object sender, EventArgs e)
    {
      try
      {
        // t* hold the routine's targets and u* the user's averages, for reps (r) and weight (w).
        double tr, tw, ur, uw;

        Cursor.Current = Cursors.WaitCursor;
        ExerciseLog.exwebsvc.exsvc service = new ExerciseLog.exwebsvc.exsvc();
        if(insert)
        {
          // If either box is empty, nothing is sent and only the message is shown. Otherwise
          // Int32.Parse throws on text such as "12.5" or letters, and the catch puts that message
          // in badlabel. The boxes are cleared in every case that does not throw.
          if(repsbox.Text == "" || wgtbox.Text == "")
          {
            badlabel.Text = "Enter values for both reps and weight.";
            badlabel.Visible = true;
          }
          else
            service.exlog(uname, exname, Int32.Parse(repsbox.Text), Int32.Parse(wgtbox.Text));   
          Cursor.Current = Cursors.Default;
          repsbox.Text = "";
          wgtbox.Text = "";
        }
        else
        {
          // In statistics mode the two boxes hold the From and To dates, sent as typed; empty
          // boxes go out as empty strings.
          DataSet goals = service.exgoals(uname, rname, exname);
          DataSet stats = service.exstats(uname, exname, repsbox.Text, wgtbox.Text);
          String tgreps = goals.Tables["reps"].Rows[0].ItemArray[0].ToString();
          String avgreps = stats.Tables["reps"].Rows[0].ItemArray[0].ToString();
          String tgwgt = goals.Tables["reps"].Rows[0].ItemArray[1].ToString();
          String avgwgt = stats.Tables["reps"].Rows[0].ItemArray[1].ToString();
          // An average counts as missing if it arrives as the text "NULL", as null, or as "" (a
          // DBNull cell turns into "" through ToString). In that case nothing is parsed and the
          // method returns early after clearing the boxes.
          if(avgreps == "NULL" || avgwgt == "NULL" || avgreps == null || avgwgt == null
            || avgreps == "" || avgwgt == "")
          {
            badlabel.Text = "No entries found for "+exname+".";
            repsbox.Text = "";
            wgtbox.Text = "";
            Cursor.Current = Cursors.Default;
            return;
          }
          // "this." is needed because the local strings avgreps and avgwgt hide the label fields
          // of the same names.
          this.avgreps.Text = "Reps (Target/Avg): "+tgreps+"/"+avgreps+"";
          this.avgwgt.Text = "Weight (Target/Avg): "+tgwgt+"/"+avgwgt+"";
          // Double.Parse uses the current culture; text it cannot read throws and ends up in the
          // catch.
          tr = Double.Parse(tgreps);
          ur = Double.Parse(avgreps);
          tw = Double.Parse(tgwgt);
          uw = Double.Parse(avgwgt);
          // Each average is compared with its target. Both below gives "push harder"; reps short
          // with weight at or above target gives the lighter-weight advice; reps met with weight
          // short gives "heavier"; otherwise praise. For example, target 10 @ 135 with averages 8
          // @ 140 gives the lighter-weight advice.
          if(ur < tr && uw < tw)
            badlabel.Text = "You need to push yourself harder!";
          else if(ur < tr && uw >= tw)
            badlabel.Text = "Use less weight if you can't do a full set.";
          else if(ur >= tr && uw < tw)
            badlabel.Text = "It's time to use a heavier weight!";
          else
            badlabel.Text = "You're doing great! Keep it up!";
        }
        // Both boxes are emptied after either mode so the next entry or range starts blank.
        repsbox.Text = "";
        wgtbox.Text = "";
        Cursor.Current = Cursors.Default;
      }
      catch(Exception ex)
      {
        badlabel.Text = ex.Message;
        badlabel.Visible = true;
        Cursor.Current = Cursors.Default;
      }
    }

    public void statbutton_Click(object sender, EventArgs e)
    {
      // Records the current routine and exercise and sets insert false, so Submit takes the
      // statistics branch. uname is not reread here; it keeps the value from sign-in or from the
      // last Log Entry.
      Cursor.Current = Cursors.WaitCursor;
      statset();
      rname = rtlist.Text;
      exname = exlist.Text;
      insert = false;
      Cursor.Current = Cursors.Default;
    }

    public void helpTopics_Click(object sender, EventArgs e)
    {
    }

    public void helpEncyclopedia_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Click Tools->Encyclopedia to bring up the mobile Exercise Encylopedia website.  You can"+
        " view the same exercise info available on the normal site.", "Encyclopedia Help",
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
    }

    public void helpLogging_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Select a routine and exercise, then enter how many reps you did and the weight used."+
        " An entry will be created in your log, which you can view on the website.", "About Box", 
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
    }

    public void helpStatistics_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Enter a date range (or leave blank for all dates) to see your average performance for an"+
        " exercise, compared with the goals you set in your routine.", "About Box", 
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
    }

    public void menuTools_Click(object sender, EventArgs e)
    {
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.menuFile = new System.Windows.Forms.MenuItem();
      this.fileExit = new System.Windows.Forms.MenuItem();
      this.menuTools = new System.Windows.Forms.MenuItem();
      this.webenc = new System.Windows.Forms.MenuItem();
      this.helptip = new System.Windows.Forms.MenuItem();
      this.menuHelp = new System.Windows.Forms.MenuItem();
      this.helpTopics = new System.Windows.Forms.MenuItem();
      this.helpEncyclopedia = new System.Windows.Forms.MenuItem();
      this.helpLogging = new System.Windows.Forms.MenuItem();
      this.helpStatistics = new System.Windows.Forms.MenuItem();
      this.helpAbout = new System.Windows.Forms.MenuItem();
      this.getbutton = new System.Windows.Forms.Button();
      this.usrbox = new System.Windows.Forms.TextBox();
      this.pwdbox = new System.Windows.Forms.TextBox();
      this.usrlbl = new System.Windows.Forms.Label();
      this.pwdlbl = new System.Windows.Forms.Label();
      this.rtlist = new System.Windows.Forms.ListBox();
      this.badlabel = new System.Windows.Forms.Label();
      this.instructions = new System.Windows.Forms.Label();
      this.exlist = new System.Windows.Forms.ListBox();
      this.listbutton = new System.Windows.Forms.Button();
      this.selectbutton = new System.Windows.Forms.Button();
      this.logoutbutton = new System.Windows.Forms.Button();
      this.repslbl = new System.Windows.Forms.Label();
      this.wgtlbl = new System.Windows.Forms.Label();
      this.repsbox = new System.Windows.Forms.TextBox();
      this.wgtbox = new System.Windows.Forms.TextBox();
      this.insertinglbl = new System.Windows.Forms.Label();
      this.submitbutton = new System.Windows.Forms.Button();
      this.cancelbutton = new System.Windows.Forms.Button();
      this.statbutton = new System.Windows.Forms.Button();
      this.avgreps = new System.Windows.Forms.Label();
      this.avgwgt = new System.Windows.Forms.Label();
      // 
      // mainMenu1
      // 
      this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                              this.menuFile,
                                                                              this.menuTools,
                                                                              this.menuHelp});
      // 
      // menuFile
      // 
      this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                             this.fileExit});
      this.menuFile.Text = "File";
      // 
      // fileExit
      // 
      this.fileExit.Text = "Exit";
      this.fileExit.Click += new System.EventHandler(this.fileExit_Click);
      // 
      // menuTools
      // 
      this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                              this.webenc,
                                                                              this.helptip});
      this.menuTools.Text = "Tools";
      // 
      // webenc
      // 
      this.webenc.Text = "Encyclopedia";
      this.webenc.Click += new System.EventHandler(this.webenc_Click);
      // 
      // helptip
      // 
      this.helptip.Text = "Exercise Tips";
      this.helptip.Click += new System.EventHandler(this.helptip_Click);
      // 
      // menuHelp
      // 
      this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                             this.helpTopics,
                                                                             this.helpAbout});
      this.menuHelp.Text = "Help";
      // 
      // helpTopics
      // 
      this.helpTopics.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                              this.helpEncyclopedia,
                                                                              this.helpLogging,
                                                                              this.helpStatistics});
      this.helpTopics.Text = "Help Topics";
      // 
      // helpEncyclopedia
      // 
      this.helpEncyclopedia.Text = "Encyclopedia";
      this.helpEncyclopedia.Click += new System.EventHandler(this.helpEncyclopedia_Click);
      // 
      // helpLogging
      // 
      this.helpLogging.Text = "Logging";
      this.helpLogging.Click += new System.EventHandler(this.helpLogging_Click);
      // 
      // helpStatistics
      // 
      this.helpStatistics.Text = "Statistics";
      this.helpStatistics.Click += new System.EventHandler(this.helpStatistics_Click);
      // 
      // helpAbout
      // 
      this.helpAbout.Text = "About";
      this.helpAbout.Click += new System.EventHandler(this.helpAbout_Click);
      // 
      // getbutton
      // 
      this.getbutton.Location = new System.Drawing.Point(80, 176);
      this.getbutton.Size = new System.Drawing.Size(80, 24);
      this.getbutton.Text = "Get routines";
      this.getbutton.Click += new System.EventHandler(this.getbutton_Click);
      // 
      // usrbox
      // 
      this.usrbox.Location = new System.Drawing.Point(80, 112);
      this.usrbox.Size = new System.Drawing.Size(80, 22);
      this.usrbox.Text = "";
      // 
      // pwdbox
      // 
      this.pwdbox.Location = new System.Drawing.Point(80, 144);
      this.pwdbox.PasswordChar = '*';
      this.pwdbox.Size = new System.Drawing.Size(80, 22);
      this.pwdbox.Text = "";
      // 
      // usrlbl
      // 
      this.usrlbl.Location = new System.Drawing.Point(16, 112);
      this.usrlbl.Size = new System.Drawing.Size(64, 24);
      this.usrlbl.Text = "CU UserID";
      // 
      // pwdlbl
      // 
      this.pwdlbl.Location = new System.Drawing.Point(16, 144);
      this.pwdlbl.Size = new System.Drawing.Size(56, 24);
      this.pwdlbl.Text = "Password";
      // 
      // rtlist
      // 
      this.rtlist.Location = new System.Drawing.Point(8, 64);
      this.rtlist.Size = new System.Drawing.Size(104, 86);
      this.rtlist.Visible = false;
      // 
      // badlabel
      // 
      this.badlabel.ForeColor = System.Drawing.Color.Red;
      this.badlabel.Location = new System.Drawing.Point(8, 208);
      this.badlabel.Size = new System.Drawing.Size(224, 24);
      // 
      // instructions
      // 
      this.instructions.Location = new System.Drawing.Point(8, 8);
      this.instructions.Size = new System.Drawing.Size(224, 32);
      this.instructions.Text = "Please log in with your Landenor User ID and password.";
      // 
      // exlist
      // 
      this.exlist.Location = new System.Drawing.Point(128, 64);
      this.exlist.Size = new System.Drawing.Size(104, 86);
      this.exlist.Visible = false;
      // 
      // listbutton
      // 
      this.listbutton.Location = new System.Drawing.Point(8, 160);
      this.listbutton.Size = new System.Drawing.Size(104, 24);
      this.listbutton.Text = "List";
      this.listbutton.Visible = false;
      this.listbutton.Click += new System.EventHandler(this.listbutton_Click);
      // 
      // selectbutton
      // 
      this.selectbutton.Location = new System.Drawing.Point(128, 160);
      this.selectbutton.Size = new System.Drawing.Size(104, 24);
      this.selectbutton.Text = "Log Entry";
      this.selectbutton.Visible = false;
      this.selectbutton.Click += new System.EventHandler(this.selectbutton_Click);
      // 
      // logoutbutton
      // 
      this.logoutbutton.Location = new System.Drawing.Point(176, 232);
      this.logoutbutton.Size = new System.Drawing.Size(56, 24);
      this.logoutbutton.Text = "Logout";
      this.logoutbutton.Visible = false;
      this.logoutbutton.Click += new System.EventHandler(this.logoutbutton_Click);
      // 
      // repslbl
      // 
      this.repslbl.Location = new System.Drawing.Point(8, 96);
      this.repslbl.Size = new System.Drawing.Size(48, 20);
      this.repslbl.Text = "Reps:";
      this.repslbl.Visible = false;
      // 
      // wgtlbl
      // 
      this.wgtlbl.Location = new System.Drawing.Point(8, 128);
      this.wgtlbl.Size = new System.Drawing.Size(48, 20);
      this.wgtlbl.Text = "Weight:";
      this.wgtlbl.Visible = false;
      // 
      // repsbox
      // 
      this.repsbox.Location = new System.Drawing.Point(64, 96);
      this.repsbox.Size = new System.Drawing.Size(168, 22);
      this.repsbox.Text = "";
      this.repsbox.Visible = false;
      // 
      // wgtbox
      // 
      this.wgtbox.Location = new System.Drawing.Point(64, 128);
      this.wgtbox.Size = new System.Drawing.Size(168, 22);
      this.wgtbox.Text = "";
      this.wgtbox.Visible = false;
      // 
      // insertinglbl
      // 
      this.insertinglbl.Location = new System.Drawing.Point(8, 48);
      this.insertinglbl.Size = new System.Drawing.Size(216, 40);
      this.insertinglbl.Visible = false;
      // 
      // submitbutton
      // 
      this.submitbutton.Location = new System.Drawing.Point(8, 160);
      this.submitbutton.Size = new System.Drawing.Size(104, 24);
      this.submitbutton.Text = "Submit";
      this.submitbutton.Visible = false;
      this.submitbutton.Click += new System.EventHandler(this.submitbutton_Click);
      // 
      // cancelbutton
      // 
      this.cancelbutton.Location = new System.Drawing.Point(128, 160);
      this.cancelbutton.Size = new System.Drawing.Size(104, 24);
      this.cancelbutton.Text = "Finished";
      this.cancelbutton.Visible = false;
      this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
      // 
      // statbutton
      // 
      this.statbutton.Location = new System.Drawing.Point(128, 195);
      this.statbutton.Size = new System.Drawing.Size(104, 24);
      this.statbutton.Text = "Statistics";
      this.statbutton.Visible = false;
      this.statbutton.Click += new System.EventHandler(this.statbutton_Click);
      // 
      // avgreps
      // 
      this.avgreps.Location = new System.Drawing.Point(8, 48);
      this.avgreps.Size = new System.Drawing.Size(208, 16);
      this.avgreps.Visible = false;
      // 
      // avgwgt
      // 
      this.avgwgt.Location = new System.Drawing.Point(8, 64);
      this.avgwgt.Size = new System.Drawing.Size(232, 16);
      this.avgwgt.Visible = false;
      // 
      // MainForm
      // 
      this.ClientSize = new System.Drawing.Size(314, 310);
      this.Controls.Add(this.avgwgt);
      this.Controls.Add(this.avgreps);
      this.Controls.Add(this.statbutton);
      this.Controls.Add(this.cancelbutton);
      this.Controls.Add(this.submitbutton);
      this.Controls.Add(this.insertinglbl);
      this.Controls.Add(this.wgtbox);
      this.Controls.Add(this.repsbox);
      this.Controls.Add(this.wgtlbl);
      this.Controls.Add(this.repslbl);
      this.Controls.Add(this.logoutbutton);
      this.Controls.Add(this.selectbutton);
      this.Controls.Add(this.listbutton);
      this.Controls.Add(this.exlist);
      this.Controls.Add(this.instructions);
      this.Controls.Add(this.badlabel);
      this.Controls.Add(this.rtlist);
      this.Controls.Add(this.pwdlbl);
      this.Controls.Add(this.usrlbl);
      this.Controls.Add(this.pwdbox);
      this.Controls.Add(this.usrbox);
      this.Controls.Add(this.getbutton);
      this.MaximizeBox = false;
      this.Menu = this.mainMenu1;
      this.MinimizeBox = false;
      this.Text = "Exercise Log";
    }		
		#endregion
	}
}
