// Stand-in for SharedFormsClasses.Style.Colors: the three colours of the maker's forms.
using System.Drawing;

namespace SharedFormsClasses.Style
{
    /// <summary>
    /// Colours shared by the forms. They are distinct, since the state of a button is read from its colour.
    /// </summary>
    public static class Colors
    {
        #region Colours

        /// <summary>
        /// Light blue: a button or node at rest (white or black text on it stays readable).
        /// </summary>
        public static readonly Color BLUE_LIGHT_GENERAL = Color.FromArgb(66, 160, 224);

        /// <summary>
        /// Dark blue: the blue of the forms' texts.
        /// </summary>
        public static readonly Color BLUE_DARK_GENERAL = Color.FromArgb(0, 99, 176);

        /// <summary>
        /// Orange: the selected button.
        /// </summary>
        public static readonly Color ORANGE_GENERAL = Color.FromArgb(243, 146, 0);

        #endregion Colours
    }
}
