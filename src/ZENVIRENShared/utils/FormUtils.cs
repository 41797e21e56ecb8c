using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZENVIRENShared.utils
{
    /// <summary>
    /// Message boxes in the screens' right-to-left layout, and the helpers the screens share.
    /// </summary>
    public class FormUtils
    {
        private const MessageBoxOptions RTL = MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign;

        public static void ShowErrorBox(Exception e, string title = "")
        {
            LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
            MessageBox.Show(ExceptionUtils.GetError(e).GetFriendlyDescription(), Title(title), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, RTL);
        }

        public static void ShowExclamationBox(string message, string title = "", bool rightToLeft = true)
        {
            MessageBox.Show(message, Title(title), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, rightToLeft ? RTL : 0);
        }

        public static void ShowMessageBox(string message, string title = "")
        {
            MessageBox.Show(message, Title(title), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, RTL);
        }

        public static bool ShowQuestionBox(string message, string title = "")
        {
            return MessageBox.Show(message, Title(title), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, RTL) == DialogResult.Yes;
        }

        private static string Title(string title)
        {
            return string.IsNullOrEmpty(title) ? VersionUtils.GetProductName() : title;
        }

        /// <summary>
        /// Removes every page; the screen adds back the one it shows.
        /// </summary>
        public static void HideTabsPages(TabControl tabs)
        {
            tabs.TabPages.Clear();
        }

        public static void HideTabsHeader(TabControl tabs)
        {
            tabs.Appearance = TabAppearance.FlatButtons;
            tabs.ItemSize = new Size(0, 1);
            tabs.SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// The combo lists the dictionary's keys.
        /// </summary>
        public static void FillCombo<T>(ComboBox combo, Dictionary<string, T> items)
        {
            combo.Items.Clear();
            foreach (string key in items.Keys)
                combo.Items.Add(key);
        }

        /// <summary>
        /// A chosen folder goes into the text box; a cancelled choice leaves it as it was.
        /// </summary>
        public static void SetDirectory(TextBox textbox)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = textbox.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    textbox.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// The chosen file's path, or an empty string when none was chosen.
        /// </summary>
        public static string GetFile(string title, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = title, Filter = filter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
