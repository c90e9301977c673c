/*
 * Keeps a list of registered controls and, on the first AlignSubControls call, finds the widest
 * one that is a direct child and adds a new Label of that width; later calls do nothing.
 */
namespace Com.HP.App.HPAppTools
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
  
    /// <summary>
    /// Panel with extra features for easier usage
    /// </summary>
    public class MainPanel : System.Windows.Forms.Panel
    {
        private List<Control> _subcontrols = new List<Control>();
        /// <summary>
        /// Set after the first alignment, so the label is added only once.
        /// </summary>
        private bool _controls_aligned = false;

        /// <summary>
        /// Register a subcontrol to process on align
        /// </summary>
        public void RegisterSubControl(Control c)
        {
            _subcontrols.Add(c);
        }

        /// <summary>
        /// Align subcontrols
        /// </summary>
        public void AlignSubControls()
        {
            if ( !_controls_aligned)
            {
                // Stays zero if no registered control is a child, giving a zero-width label.
                int max_width = 0;
                foreach (Control c in _subcontrols)
                {
                    // Registered controls that are not direct children of this panel are left out.
                    if (this.Controls.Contains(c))
                    {
                        bool old_autosize = c.AutoSize;
                        DockStyle old_Dock = c.Dock;
                        // Undocking and auto-sizing let Width reflect the control's own size; both
                        // settings are restored after reading it.
                        c.Dock = DockStyle.None;
                        c.AutoSize = true;

                        if (max_width < c.Width)
                        {
                            max_width = c.Width;
                        }

                        c.AutoSize = old_autosize;
                        c.Dock = old_Dock;
                    }
                }

                {
                    Label l = new Label();
                    l.Width = max_width;
                    Console.WriteLine("Inserting label with width " + max_width);
                    this.Controls.Add(l);
                }

                _controls_aligned = true;
            }
        }
    }
}
