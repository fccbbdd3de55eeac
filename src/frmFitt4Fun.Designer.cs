namespace ExpSuite
{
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
    }
}
