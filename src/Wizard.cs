/*
 * Runs a step-by-step wizard form. The title string, set before the form loads, picks one of four
 * flows, and each flow shows its numbered pages from the Views namespace one at a time in
 * panel_Content. The hidden label lbSort holds the current step number as text. Next and Back pass
 * the click, by title, to a per-flow method that disposes the current page, adds the next or
 * previous one, and updates lbSort and the buttons. The page before the last turns Next into
 * "Configure". Pressing it shows the last page, locks the buttons and starts timer1. Over four
 * ticks, timer1 updates named controls on that page, then writes a result text chosen by DealType,
 * after which "Finish" closes the form.
 */
using SBA_CCT1._0.Views;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SBA_CCT1._0
{
    public partial class Wizard : Form
    {
        /// <summary>
        /// Counts timer1 ticks. It is read both as the countdown offset and as the index into
        /// progressMessages. Nothing shown here resets it, so it starts from 0 only on a new Wizard
        /// instance.
        /// </summary>
        private int tickCount = 0;
        /// <summary>
        /// Indexed by tickCount inside timer1_Tick. Only indices 0..3 are read before the timer
        /// stops, so later entries are not shown by this form.
        /// </summary>
        private string[] progressMessages = { "Unified CM Connection successful!", "Update callmanager successful.", "Update callmanagergroup successful.",
                            "Update conferencebridge successful.", "Update credpolicydef successful.", "Update css successful.","Please open log file "+Application.StartupPath+@"\log\201107081301.log.",
                            "Update datetimegroup successful.", "Update devicemobilitygroup successful.", "Update devicemobilityinfo successful.", "Update devicepool successful.","Please open log file "+Application.StartupPath+@"\log\201107081301.log.",
                        };

        /// <summary>
        /// InitializeComponent only builds the controls and wires their handlers. Set title, and
        /// DealType if needed, after construction and before the form is shown, because Wizard_Load
        /// reads sTitle when the form first loads.
        /// </summary>
        public Wizard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Asks for confirmation before quitting. If the answer is No, the wizard stays on its
        /// current step. If the answer is Yes, the form is disposed, which also disposes its child
        /// controls, including the page held in panel_Content.
        /// </summary>
        private void _cancel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to quit the Smart Business Configuration for Collaboration?", "Do you really want to quit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result== DialogResult.No)
            {
                return;
            }
            else
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Holds the flow name. It starts as "", so a form whose title is never set matches no
        /// flow.
        /// </summary>
        private string sTitle = "";
        /// <summary>
        /// A write-only property. sTitle is read only by Wizard_Load, _next_Click and _back_Click,
        /// and all three trim it before matching.
        /// </summary>
        public string title
        {
            set { sTitle = value; }
        }

        /// <summary>
        /// Sets the window caption to the untrimmed title and fixes the starting state: step "1"
        /// and Back disabled. It then puts the first page of the chosen flow into the emptied
        /// panel.
        /// </summary>
        private void Wizard_Load(object sender, EventArgs e)
        {
            this.Text = sTitle;
            _back.Enabled = false;
            lbSort.Text = "1";

            panel_Content.Controls.Clear();

            // A title that matches none of the four cases leaves panel_Content empty. The Next and
            // Back switches then match nothing either, so the buttons do nothing.
            switch (sTitle.Trim())
            {
                case "New Server and Site":
                    NewServer1 ct = new NewServer1();
                    panel_Content.Controls.Add(ct);
                    break;
                case "New Users and Device Profile":
                    NewUser1 sct = new NewUser1();
                    panel_Content.Controls.Add(sct);
                    break;
                case "Modify Server and Site":
                    ReadServer1 rst = new ReadServer1();
                    panel_Content.Controls.Add(rst);
                    break;
                case "Modify Users and Device Profile":
                    ReadUser1 sst = new ReadUser1();
                    panel_Content.Controls.Add(sst);
                    break;
            }
        }
        
        /// <summary>
        /// Uses the same four title strings as Wizard_Load. A flow renamed in one switch must be
        /// renamed in all three, or its steps will stop advancing.
        /// </summary>
        private void _next_Click(object sender, EventArgs e)
        {
            switch (sTitle.Trim())
            {
                case "New Server and Site":                    
                    NewServerNext();

                    break;
                case "New Users and Device Profile":

                        NewUserNext();

                    break;
                case "Modify Server and Site":

                    ReadServerNext();

                    break;
                case "Modify Users and Device Profile":

                    ReadUserNext();

                    break;
            }           
        }

        /// <summary>
        /// Goes to the previous page of the current flow. Which page that is depends only on
        /// lbSort.Text, read inside each Back method.
        /// </summary>
        private void _back_Click(object sender, EventArgs e)
        {
            switch (sTitle.Trim())
            {
                case "New Server and Site":
                    NewServerBack();
                    break;

                case "New Users and Device Profile":
                        NewUserBack();                    
                    break;

                case "Modify Server and Site":
                    ReadServerBack();                    
                    break;

                case "Modify Users and Device Profile":

                    ReadUserBack();                    
                    break;
            } 
        }

        /// <summary>
        /// Steps through the Modify Users flow, pages ReadUser1 to ReadUser5. The page shown is
        /// always the one after the step number that lbSort held on entry. For example, on entry
        /// with "3" it shows ReadUser4, sets lbSort to "4" and labels the button "Configure".
        /// </summary>
        private void ReadUserNext()
        {
            // Disposing the page that is shown, not just removing it, frees its window handle.
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            // The text is reset before the switch so that only the step that needs a special label
            // ("Configure" or "Finish") overrides it. Any other step shows plain "Next >".
            _next.Text = "Next >";

            switch (lbSort.Text)
            {
                case "1":
                    ReadUser2 ct = new ReadUser2();
                    panel_Content.Controls.Add(ct);
                    lbSort.Text = "2";
                    
                    // Back is turned on when the flow first leaves step 1 and turned off again
                    // only when Back returns to step 1.
                    _back.Enabled = true;
                    break;
                case "2":
                    ReadUser3 sct = new ReadUser3();
                    panel_Content.Controls.Add(sct);
                    lbSort.Text = "3";

                    break;
                case "3":
                    ReadUser4 rst = new ReadUser4();
                    panel_Content.Controls.Add(rst);
                    lbSort.Text = "4";
                    _next.Text = "Configure";
                    break;
                // This is the Configure click. All three buttons are locked while timer1 runs, so
                // the timer's run of four ticks can't be interrupted from this form.
                case "4":
                    ReadUser5 sst = new ReadUser5();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "5";
                    _next.Text = "Finish";

                    _next.Enabled = false;
                    _cancel.Enabled = false;
                    _back.Enabled = false;

                    // timer1_Tick looks for controls named label2, progressBar1, Body and
                    // pictureBox1 inside the page added just above. The page must be in
                    // panel_Content before the first tick, one second from now.
                    this.timer1.Enabled = true;
                    break;
                // Reached only after timer1 has re-enabled Next, now labelled "Finish". A fresh
                // ReadUser5 is added and the form is closed at once.
                case "5":
                    ReadUser5 tct = new ReadUser5();
                    panel_Content.Controls.Add(tct);

                    _next.Text = "Finish";

                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// Has no case for "1" or for an unknown step. On step 1 Back is disabled, so the handler
        /// is not reached there, but a call would still empty the panel, because the dispose loop
        /// runs before the switch.
        /// </summary>
        private void ReadUserBack()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            // Leaving the Configure step backwards must drop its "Configure" label. For example,
            // going Back from step 4 to step 3 leaves the button reading "Next >".
            _next.Text = "Next >";

            switch (lbSort.Text)
            {
                case "2":
                    ReadUser1 st = new ReadUser1();
                    panel_Content.Controls.Add(st);
                    lbSort.Text = "1";

                    _back.Enabled = false;
                    break;

                case "3":
                    ReadUser2 nct = new ReadUser2();
                    panel_Content.Controls.Add(nct);
                    lbSort.Text = "2";
                    break;
                case "4":
                    ReadUser3 sst = new ReadUser3();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "3";
                    break;
                case "5":
                    ReadUser4 rt = new ReadUser4();
                    panel_Content.Controls.Add(rt);
                    lbSort.Text = "4";
                    break;
            }
        }

        /// <summary>
        /// Steps through the Modify Server flow, pages ReadServer1 to ReadServer8. Step 6 leads to
        /// page 7, which shows "Configure", and step 7 starts the timer on ReadServer8.
        /// </summary>
        private void ReadServerNext()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";

            switch (lbSort.Text)
            {
                case "1":
                    ReadServer2 rct = new ReadServer2();
                    panel_Content.Controls.Add(rct);
                    lbSort.Text = "2";

                    _back.Enabled = true;

                    break;
                case "2":
                    ReadServer3 rnct = new ReadServer3();
                    panel_Content.Controls.Add(rnct);
                    lbSort.Text = "3";
                    break;
                case "3":
                    ReadServer4 rsct = new ReadServer4();
                    panel_Content.Controls.Add(rsct);
                    lbSort.Text = "4";
                    break;
                // The intermediate pages 5 and 6 only advance the counter and keep "Next >".
                case "4":
                    ReadServer5 rct1 = new ReadServer5();
                    panel_Content.Controls.Add(rct1);
                    lbSort.Text = "5";
                    break;
                case "5":
                    ReadServer6 rct2 = new ReadServer6();
                    panel_Content.Controls.Add(rct2);
                    lbSort.Text = "6";
                    break;
                case "6":
                    ReadServer7 rct3 = new ReadServer7();
                    panel_Content.Controls.Add(rct3);
                    lbSort.Text = "7";
                    _next.Text = "Configure";
                    break;
                // Same lock-and-run sequence as the other flows. lbSort becomes "8", so the
                // following Finish click lands in case "8".
                case "7":
                    ReadServer8 rct4 = new ReadServer8();
                    panel_Content.Controls.Add(rct4);
                    lbSort.Text = "8";
                    _next.Text = "Finish";

                    _next.Enabled = false;
                    _cancel.Enabled = false;
                    _back.Enabled = false;
                    timer1.Enabled = true;
                    break;
                // Clicking Finish after the timer has re-enabled Next adds a new ReadServer8 and
                // closes the form.
                case "8":
                    ReadServer8 rct5 = new ReadServer8();
                    panel_Content.Controls.Add(rct5);
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Mirrors ReadServerNext in reverse, from step 8 down to step 2. Case "2" also disables
        /// Back, because page 1 has no earlier page.
        /// </summary>
        private void ReadServerBack()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";

            switch (lbSort.Text)
            {
                case "2":
                    ReadServer1 ct = new ReadServer1();
                    panel_Content.Controls.Add(ct);
                    lbSort.Text = "1";

                    _back.Enabled = false;
                    break;

                case "3":
                    ReadServer2 sct = new ReadServer2();
                    panel_Content.Controls.Add(sct);
                    lbSort.Text = "2";

                    break;
                case "4":
                    ReadServer3 rst = new ReadServer3();
                    panel_Content.Controls.Add(rst);
                    lbSort.Text = "3";
                    break;
                case "5":
                    ReadServer4 sst = new ReadServer4();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "4";
                    break;
                case "6":
                    ReadServer5 rct1 = new ReadServer5();
                    panel_Content.Controls.Add(rct1);
                    lbSort.Text = "5";
                    break;
                case "7":
                    ReadServer6 rct2 = new ReadServer6();
                    panel_Content.Controls.Add(rct2);
                    lbSort.Text = "6";
                    break;
                case "8":
                    ReadServer7 rct3 = new ReadServer7();
                    panel_Content.Controls.Add(rct3);
                    lbSort.Text = "7";
                    break;
            }
        }

        /// <summary>
        /// Runs the New Users flow, pages NewUser1 to NewUser6. Step 4 shows NewUser5 with
        /// "Configure", and step 5 starts the timer on NewUser6.
        /// </summary>
        private void NewUserNext()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";
            // Dispatches on the text of the hidden label, so lbSort.Text must stay a bare digit
            // string such as "5". Any other value matches no case and leaves the panel empty.
            switch (lbSort.Text)
            {
                case "1":
                    NewUser2 ct = new NewUser2();
                    panel_Content.Controls.Add(ct);
                    lbSort.Text = "2";

                    _back.Enabled = true;
                    break;
                case "2":
                    NewUser3 sct = new NewUser3();
                    panel_Content.Controls.Add(sct);
                    lbSort.Text = "3";
                    break;
                case "3":
                        NewUser4 rst = new NewUser4();
                        panel_Content.Controls.Add(rst);
                        lbSort.Text = "4";
                    break;
                case "4":
                        NewUser5 sst = new NewUser5();
                        panel_Content.Controls.Add(sst);
                        lbSort.Text = "5";
                        _next.Text = "Configure";
                    break;
                case "5":
                    NewUser6 sct1 = new NewUser6();
                    panel_Content.Controls.Add(sct1);
                    lbSort.Text = "6";

                    _next.Text = "Finish";

                    _next.Enabled = false;
                    _cancel.Enabled = false;
                    _back.Enabled = false;

                    this.timer1.Enabled = true;

                    
                    break;
                // This is the Finish click: a new NewUser6 is added and the form is closed.
                case "6":
                    NewUser6 sst1 = new NewUser6();
                    panel_Content.Controls.Add(sst1);

                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Reverse of NewUserNext for steps 2 to 5. There is no case "6", and Back is disabled
        /// while that step is shown.
        /// </summary>
        private void NewUserBack()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";
            switch (lbSort.Text)
            {
                case "2":
                    NewUser1 st = new NewUser1();
                    panel_Content.Controls.Add(st);
                    lbSort.Text = "1";

                    _back.Enabled = false;
                    break;

                case "3":
                    NewUser2 nct = new NewUser2();
                    panel_Content.Controls.Add(nct);
                    lbSort.Text = "2";
                    break;
                case "4":
                    NewUser3 sst = new NewUser3();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "3";
                    break;
                case "5":
                    NewUser4 rt = new NewUser4();
                    panel_Content.Controls.Add(rt);
                    lbSort.Text = "4";
                    break;
            }
        }

        /// <summary>
        /// Runs the New Server flow, pages NewServer1 to NewServer7. Here "Configure" appears on
        /// page 6, and the timer runs on page 7.
        /// </summary>
        private void NewServerNext()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";
            switch (lbSort.Text)
            {
                case "1":
                    NewServer2 ct = new NewServer2();
                    panel_Content.Controls.Add(ct);
                    lbSort.Text = "2";
                    _back.Enabled = true;

                    break;
                case "2":
                    NewServer3 sct = new NewServer3();
                    panel_Content.Controls.Add(sct);
                    lbSort.Text = "3";
                    break;
                case "3":
                    NewServer4 rst = new NewServer4();
                    panel_Content.Controls.Add(rst);
                    lbSort.Text = "4";                   
                    break;
                case "4":
                    NewServer5 sst = new NewServer5();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "5";
                                       
                    break;
                case "5":
                    NewServer6 sct1 = new NewServer6();
                    panel_Content.Controls.Add(sct1);
                    lbSort.Text = "6";
                    _next.Text = "Configure";
                    break;
                // From here until the timer finishes, Next, Cancel and Back are all disabled. The
                // timer re-enables only Next.
                case "6":
                    NewServer7 rct = new NewServer7();
                    panel_Content.Controls.Add(rct);
                    lbSort.Text = "7";

                    _next.Text = "Finish";

                    _next.Enabled = false;
                    _cancel.Enabled = false;
                    _back.Enabled = false;

                    this.timer1.Enabled = true;
                    break;
                // This is the Finish click after configuration, which closes the form.
                case "7":
                    NewServer7 sct2 = new NewServer7();
                    panel_Content.Controls.Add(sct2);
                    _next.Text = "Finish";
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Each case goes back exactly one page and sets lbSort to the step number of the page now
        /// shown. For example, "7" leads to NewServer6 and "6".
        /// </summary>
        private void NewServerBack()
        {
            while (panel_Content.Controls.Count > 0) panel_Content.Controls[0].Dispose();
            _next.Text = "Next >";
            switch (lbSort.Text)
            {
                case "2":
                    NewServer1 ct = new NewServer1();
                    panel_Content.Controls.Add(ct);
                    lbSort.Text = "1";
                    _back.Enabled = false;
                    break;

                case "3":
                    NewServer2 sct = new NewServer2();
                    panel_Content.Controls.Add(sct);
                    lbSort.Text = "2";

                    break;
                case "4":
                    NewServer3 rst = new NewServer3();
                    panel_Content.Controls.Add(rst);
                    lbSort.Text = "3";
                    break;
                case "5":
                    NewServer4 sst = new NewServer4();
                    panel_Content.Controls.Add(sst);
                    lbSort.Text = "4";
                    break;
                case "6":
                    NewServer5 sct1 = new NewServer5();
                    panel_Content.Controls.Add(sct1);
                    lbSort.Text = "5";
                    break;
                case "7":
                    NewServer6 rct = new NewServer6();
                    panel_Content.Controls.Add(rct);
                    lbSort.Text = "6";
                    break;
            }
        }

        /// <summary>
        /// Subscribed in InitializeComponent. Its body is empty, so closing is never cancelled
        /// here.
        /// </summary>
        private void Wizard_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The three empty MouseMove handlers are subscribed in InitializeComponent. Deleting one
        /// of them also requires removing its subscription there, or the class will not compile.
        /// </summary>
        private void _next_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void _cancel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void _back_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Read only by timer1_Tick when it writes the final text. It starts as "".
        /// </summary>
        private string mDealType = "";
        /// <summary>
        /// A write-only property. Only the exact, case-sensitive value "Server" selects the server
        /// result text. Every other value, including an unset one, gives the user text.
        /// </summary>
        public string DealType
        {
            set { mDealType = value; }
        }

        /// <summary>
        /// Runs once per second (Interval 1000) while a Configure step is active. On each tick
        /// tickCount goes up by one, and the finish branch runs on the fourth tick, when tickCount
        /// becomes 4. The countdown shows 5, 4, 3, 2 on ticks with tickCount = 0..3, and the bar
        /// gains 20 per tick, so it reaches 80 above its starting value before it is hidden.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Controls.Find with true searches every nested child of panel_Content only. The
            // form's own footer label named label2 lies outside the panel and is never matched.
            Control[] labels = panel_Content.Controls.Find("label2", true);

            if (labels.Length > 0)
            {
                Label label = (Label)labels[0];
                label.Text = "Estimated " + Convert.ToString(5 - tickCount) + " sec";
            }
            Control[] progressBars = panel_Content.Controls.Find("progressBar1", true);

            if (progressBars.Length > 0)
            {
                ProgressBar progressBar = (ProgressBar)progressBars[0];
                // Setting Value above the bar's Maximum throws. The page's bar must therefore
                // allow its starting value plus 80, which is the four steps of 20 made before the
                // bar is hidden.
                progressBar.Value += 20;
            }
            Control[] bodies = panel_Content.Controls.Find("Body", true);

            if (bodies.Length > 0)
            {
                RichTextBox rtb = (RichTextBox)bodies[0];
                // A message is written only while the box is empty, so at most one entry of
                // progressMessages, at index tickCount, ever appears before the final text replaces
                // it.
                if (rtb.Text.Length == 0)
                    rtb.Text = progressMessages[tickCount];
            }
            // The increment comes after the lookups, so every display uses the value from before
            // this tick. On the fourth tick the display uses 3, and the check below sees 4.
            tickCount = tickCount + 1;
            // The finish branch reuses labels, progressBars and bodies from this same tick and takes
            // element 0 of each without a length check, so it relies on the step page holding those
            // named controls.
            if (tickCount > 3)
            {
                // Only Next is re-enabled. Cancel and Back stay disabled, so the only way forward
                // is the Finish click.
                timer1.Enabled = false;
                _next.Enabled = true;

                Label label = (Label)labels[0];
                label.Text = "Configure successful!";
                // The text changes length here, so the label is moved to a fixed point inside the
                // page.
                label.Location = new Point(50, 102);

                ProgressBar progressBar = (ProgressBar)progressBars[0];
                progressBar.Visible = false;

                // The picture is optional: it is shown only if the page has a control named
                // pictureBox1.
                Control[] pictureBoxes = panel_Content.Controls.Find("pictureBox1", true);
                
                if (pictureBoxes.Length > 0)
                {
                    PictureBox pic1 = (PictureBox)pictureBoxes[0];
                    pic1.Visible = true;
                }
                
                // This overwrites whatever message was written on an earlier tick. Both result
                // texts are built from Application.StartupPath, so the paths shown follow the
                // folder the program runs from.
                RichTextBox rtb = (RichTextBox)bodies[0];

                if(mDealType=="Server") rtb.Text = "Creating the Collaboration Administration Import packet file for the Server and Site configuration Phase was successful.\n\n The configuration file can be found at:\n - "
                    + Application.StartupPath + "\\Packet\\Server\\Export_Server_201107131700.tar \n\n\n A summary of your configuration can be found at:\n - "
                    + Application.StartupPath + "\\log\\Log_Server_201107131700.log";
                else rtb.Text = "The configuration files can be found at: " + Application.StartupPath + "\\Packet\\User\\User_201107131700 \n"
                    + "1) Use the following file(s) to create UDP in Unified CM User Device Profile Configuration Phase:\n\t\t- UserDeviceProfiles.csv\n\n"
                    + "2) Use 'AddUsersToStdCCMGroup.csv' to add users to standard CCM End Users group in Unified CM User Device Profile Configuration Phase\n\n"
                    + "3) Use 'CUCVoicemailUsers.csv' to update users with configured extensions in Unity Connection Deployment Phase\n\n"
                    + "Press finish to exit.\n\n A summary of your configuration can be found at:\n - "
                    + Application.StartupPath + "\\log\\Log_User_201107131700.log";
            }
        }

    }
}
