// Stand-in for the client framework's messages, strings and images (EpiMessageBox, ExceptionBox, EpiString, EpiUIImages).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        /// <summary>A modal box while a window of the program is visible; else a line on standard error.</summary>
        public static DialogResult Show(string text)
        {
            Form owner = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (owner == null)
            {
                Console.Error.WriteLine(text);
                return DialogResult.OK;
            }
            return MessageBox.Show(owner, text, owner.Text);
        }

        public static DialogResult ShowLocale(string key)
        {
            return Show(EpiString.GetString(key));
        }
    }

    /// <summary>The host's string table, for the keys this program uses.</summary>
    public static class EpiString
    {
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "retrievingData", "Retrieving data..." },
            { "getNew", "Creating a new record..." },
            { "savingData", "Saving data..." },
            { "deleting", "Deleting..." },
            { "partMsg", "Part not found." },
            { "existingMsg", "This part has an unposted adjustment already." },
            { "ReasonEntry", "Open Reason Entry" },
            { "ReasonSearch", "Reason Search" },
            { "LotNumberSearch", "Lot Number Search" },
            { "LotNumber", "Lot Number" },
            { "ExpirationDate", "Expiration Date" },
            { "EventDeregError", "Event handlers could not be removed: " },
            { "RefreshTool", "&Refresh" },
            { "ClearTool", "C&lear" },
        };

        public static string GetString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }
    }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Ice.Lib.Framework.EpiMessageBox.Show(ex.Message);
        }
    }

    /// <summary>Blank placeholder images, one per name this program asks for.</summary>
    public static class EpiUIImages
    {
        static readonly List<string> names = new List<string> { "TodoList", "TodoDone", "ExternalProcess" };
        static ImageList small;
        static ImageList large;

        public static ImageList SmallEnabledImages
        {
            get { return small ?? (small = Blank(16)); }
        }

        public static ImageList LargeEnabledImages
        {
            get { return large ?? (large = Blank(32)); }
        }

        public static int IndexOf(string name)
        {
            return names.IndexOf(name);
        }

        public static Image GetImage(string name)
        {
            return SmallEnabledImages.Images[Math.Max(0, IndexOf(name))];
        }

        static ImageList Blank(int size)
        {
            ImageList list = new ImageList { ImageSize = new Size(size, size) };
            foreach (string name in names)
                list.Images.Add(name, new Bitmap(size, size));
            return list;
        }
    }
}
