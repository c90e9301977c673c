/*
 * Builds a form filled by a scrollable MainPanel, adds and registers one top-docked button per
 * command-line argument, aligns them once after all are added, then runs the form.
 */
namespace Com.HP.App.HPAppTools.Example
{
    using System.Windows.Forms;

    static class Program
    {
        static void Main(string[] args)
        {
            Form f = new Form();
            MainPanel p = new MainPanel();
            p.Dock = DockStyle.Fill;
            p.AutoScroll = true;
            f.Controls.Add(p);
            foreach (string a in args)
            {
                Button b = new Button();
                b.Text = a;
                b.Dock = DockStyle.Top;
                p.Controls.Add(b);
                p.RegisterSubControl(b);
            }
            p.AlignSubControls();
            Application.Run(f);
        }
    }
}
