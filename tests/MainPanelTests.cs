/*
 * Checks MainPanel.AlignSubControls with two xUnit facts: alignment appends one spacer label as
 * wide as the widest registered child, ignores unregistered or non-child controls, and adds only
 * one spacer when called repeatedly.
 */
namespace Com.HP.App.HPAppTools.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class MainPanelTests
    {
        [Fact]
        public void AlignAddsSpacerAsWideAsWidestRegisteredChild()
        {
            MainPanel p = new MainPanel();
            p.Width = 1000;
            Label shortLabel = new Label { Text = "OK", Dock = DockStyle.Top };
            Label longLabel = new Label { Text = "A much longer caption", Dock = DockStyle.Top };
            // This label is longer than both others but is never registered, so it must not set
            // the spacer width.
            Label longerUnregistered = new Label { Text = "An unregistered caption that is longer still", AutoSize = true };
            p.Controls.AddRange(new Control[] { shortLabel, longLabel, longerUnregistered });
            p.RegisterSubControl(shortLabel);
            p.RegisterSubControl(longLabel);

            p.AlignSubControls();

            Assert.Equal(4, p.Controls.Count);
            // The spacer comes after the three existing children, so it sits at index 3.
            Label spacer = Assert.IsType<Label>(p.Controls[3]);
            Assert.Equal(longLabel.PreferredWidth, spacer.Width);
            Assert.Equal(DockStyle.Top, longLabel.Dock);
            Assert.False(longLabel.AutoSize);
        }

        [Fact]
        public void AlignSkipsNonChildrenAndAddsOneSpacerOnly()
        {
            MainPanel p = new MainPanel();
            p.RegisterSubControl(new Label { Text = "Not a child" });

            p.AlignSubControls();
            // The second call must not add another spacer.
            p.AlignSubControls();

            Assert.Equal(0, ((Control)Assert.Single(p.Controls)).Width);
        }
    }
}
