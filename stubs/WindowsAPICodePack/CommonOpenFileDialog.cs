// Stand-in for the Microsoft.WindowsAPICodePack.Dialogs package, which no registry here serves:
// a small working replacement with only the members Form1 calls. It hands on to the Windows Forms
// dialogs: a folder picker is a FolderBrowserDialog, a file picker an OpenFileDialog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        Ok = 1,
        Cancel = 2
    }

    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            ExtensionList = extensionList;
        }

        public string DisplayName { get; }
        public string ExtensionList { get; }
    }

    public class CommonOpenFileDialog : IDisposable
    {
        public bool IsFolderPicker { get; set; }
        public bool EnsureFileExists { get; set; }
        public string InitialDirectory { get; set; }
        public string Title { get; set; }
        public List<CommonFileDialogFilter> Filters { get; } = new List<CommonFileDialogFilter>();
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            if (IsFolderPicker)
            {
                using (var dlg = new FolderBrowserDialog { Description = Title, SelectedPath = InitialDirectory })
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                    FileName = dlg.SelectedPath;
                    return CommonFileDialogResult.Ok;
                }
            }

            using (var dlg = new OpenFileDialog
            {
                Title = Title,
                InitialDirectory = InitialDirectory,
                CheckFileExists = EnsureFileExists,
                Filter = string.Join("|", Filters.Select(f => f.DisplayName + "|" + f.ExtensionList))
            })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                FileName = dlg.FileName;
                return CommonFileDialogResult.Ok;
            }
        }

        /// <summary>
        /// Empty here, unlike the package, which releases its native dialog; each ShowDialog call
        /// here makes and disposes its own Windows Forms dialog.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
