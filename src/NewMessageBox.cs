/*
 * Builds a read-only scrolling text box with an OK button and shows it modally, so the constructor
 * returns only after the box is closed.
 */
using System.Windows.Forms;

namespace SelriTra
{
    /// <summary>
    /// Shows a text modally from its constructor; the last argument keeps the box above other
    /// windows.
    /// </summary>
    public class NewMessageBox : Form
    {
        public NewMessageBox(string text, string caption, bool topmost)
        {
            TextBox textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Dock = DockStyle.Fill;
            textBox.Text = text;
            Button button = new Button();
            button.Text = "OK";
            button.Dock = DockStyle.Bottom;
            // The button's DialogResult closes the modal form, and AcceptButton lets Enter do the
            // same.
            button.DialogResult = DialogResult.OK;
            this.Controls.Add(textBox);
            // Added last, the button is docked first along the bottom, and the text box fills the
            // rest.
            this.Controls.Add(button);
            this.AcceptButton = button;
            this.Text = caption;
            this.TopMost = topmost;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowDialog();
        }
    }
}
