using System.Drawing;
using System.Windows.Forms;

namespace DrariRel.Forms
{
    /// <summary>
    /// Shows a picture of a sound at a larger size.
    /// </summary>
    public partial class ZoomPicture : Form
    {
        /// <summary>
        /// Raised when the window closes.
        /// </summary>
        public Delegates.DelegateIsDispose isDispose;

        public ZoomPicture()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given picture under the given title.
        /// </summary>
        public void ChangeTitle(string title, Image image)
        {
            this.Text = title;
            this.pictureBox.Image = image;
        }

        private void ZoomPicture_FormClosing(object sender, FormClosingEventArgs e)
        {
            isDispose?.Invoke();
        }
    }
}
