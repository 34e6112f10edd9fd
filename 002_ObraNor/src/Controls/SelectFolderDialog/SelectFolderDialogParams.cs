/*
 * Bundles an owner window, a path string, a new-folder button flag and a description into one
 * value.
 */
using System.Windows.Forms;

namespace ObraNor.Controls.SelectFolderDialog {
    /// <summary>
    /// Being a struct, it is copied on assignment, so changing a copy leaves the original
    /// unchanged.
    /// </summary>
    public struct SelectFolderDialogParams {
        public IWin32Window Owner { get; set; }
        public string PathToSelect { get; set; }
        public bool ShowNewFolderBtn { get; set; }
        public string Description { get; set; }
    }
}
