/*
 * Fakes placeholder text in a WinForms TextBox by writing the hint into Text in gray and swapping
 * it out as focus changes. AddPlaceHolder sets the starting state and hooks the focus events to
 * TextBoxFocus and TextBoxFocusOut. While the hint shows, Text holds the hint, so callers reading
 * Text get it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeVan.Common_methods
{
    public static class Placeholder
    {
        public static void AddPlaceHolder(TextBox TextBox, String PlaceHolderText)
        {
            // Add placeholder while program running
            if (TextBox.Text == "")
            {
                TextBox.ForeColor = Color.Gray;
                TextBox.Text = PlaceHolderText;
            }

            //  Add placeholder when "lost focus"
            TextBox.LostFocus += new EventHandler((_, _) => TextBoxFocusOut(TextBox, PlaceHolderText));

            // Delete placeholder when "gets focus'
            TextBox.GotFocus += new EventHandler((_, _) => TextBoxFocus(TextBox, PlaceHolderText));

        }

        // Method got focus

        public static void TextBoxFocus(TextBox TextBox, String PlaceHolderText)
        {
            // The hint is spotted only by comparing text, so a user value equal to the hint is
            // also cleared on focus.
            if (TextBox.Text == PlaceHolderText)
            {
                TextBox.Text = "";
                TextBox.ForeColor = Color.Black;
            }
        }

        // User lost focus

        public static void TextBoxFocusOut(TextBox TextBox, String PlaceHolderText)
        {
            if (TextBox.Text == "")
            {
                TextBox.Text = PlaceHolderText;
                TextBox.ForeColor = Color.Gray;
            }
        }
    }
}
