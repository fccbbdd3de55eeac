namespace ExpSuite
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmFitt4Fun : System.Windows.Forms.Form
    {
        public virtual System.Windows.Forms.ToolStripMenuItem mnuShortcuts
        {
            get
            {
                return _mnuShortcuts;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(mnuShortcuts_Click);
                if (_mnuShortcuts != null)
                {
                    _mnuShortcuts.Click -= handler;
                }
                _mnuShortcuts = value;
                if (_mnuShortcuts != null)
                {
                    _mnuShortcuts.Click += handler;
                }
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuHelp
        {
            get
            {
                return _mnuHelp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _mnuHelp = value;
            }
        }

        public virtual System.Windows.Forms.MenuStrip MainMenu1
        {
            get
            {
                return _MainMenu1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MainMenu1 = value;
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuFile
        {
            get
            {
                return _mnuFile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _mnuFile = value;
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuOpen
        {
            get
            {
                return _mnuOpen;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(mnuOpen_Click);
                if (_mnuOpen != null)
                {
                    _mnuOpen.Click -= handler;
                }
                _mnuOpen = value;
                if (_mnuOpen != null)
                {
                    _mnuOpen.Click += handler;
                }
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuResults
        {
            get
            {
                return _mnuResults;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _mnuResults = value;
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuPercentCorrect
        {
            get
            {
                return _mnuPercentCorrect;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(mnuPercentCorrect_Click);
                if (_mnuPercentCorrect != null)
                {
                    _mnuPercentCorrect.Click -= handler;
                }
                _mnuPercentCorrect = value;
                if (_mnuPercentCorrect != null)
                {
                    _mnuPercentCorrect.Click += handler;
                }
            }
        }

        public virtual System.Windows.Forms.ToolStripMenuItem mnuDistribution
        {
            get
            {
                return _mnuDistribution;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(mnuDistribution_Click);
                if (_mnuDistribution != null)
                {
                    _mnuDistribution.Click -= handler;
                }
                _mnuDistribution = value;
                if (_mnuDistribution != null)
                {
                    _mnuDistribution.Click += handler;
                }
            }
        }

        private System.Windows.Forms.MenuStrip _MainMenu1;
        private System.Windows.Forms.ToolStripMenuItem _mnuFile;
        private System.Windows.Forms.ToolStripMenuItem _mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem _mnuResults;
        private System.Windows.Forms.ToolStripMenuItem _mnuPercentCorrect;
        private System.Windows.Forms.ToolStripMenuItem _mnuDistribution;
        private System.Windows.Forms.ToolStripMenuItem _mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem _mnuShortcuts;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.MainMenu1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResults = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPercentCorrect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu1.SuspendLayout();
            this.SuspendLayout();
            //
            //MainMenu1
            //
            this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFile, this.mnuResults, this.mnuHelp });
            this.MainMenu1.Name = "MainMenu1";
            //
            //mnuFile
            //
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuOpen });
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.mnuOpen.Text = "&Open Item List...";
            //
            //mnuResults
            //
            this.mnuResults.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuPercentCorrect, this.mnuDistribution });
            this.mnuResults.Name = "mnuResults";
            this.mnuResults.Text = "&Results";
            this.mnuPercentCorrect.Name = "mnuPercentCorrect";
            this.mnuPercentCorrect.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.mnuPercentCorrect.Text = "&Percentage Correct";
            this.mnuDistribution.Name = "mnuDistribution";
            this.mnuDistribution.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.mnuDistribution.Text = "Response &Distribution";
            //
            //mnuHelp
            //
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuShortcuts });
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            this.mnuShortcuts.Name = "mnuShortcuts";
            this.mnuShortcuts.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuShortcuts.Text = "&Shortcuts";
            //
            //frmFitt4Fun
            //
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.MainMenu1);
            this.Icon = My.Resources.Resources.Icon;
            this.MainMenuStrip = this.MainMenu1;
            this.Name = "frmFitt4Fun";
            this.Text = "Fitt4Fun";
            this.MainMenu1.ResumeLayout(false);
            this.MainMenu1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
