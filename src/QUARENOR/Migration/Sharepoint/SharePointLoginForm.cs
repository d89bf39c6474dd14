using System;
using System.Windows.Forms;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Signs in to a SharePoint site: the user name and password are checked against the site,
    /// and on success they become the connector's credentials and the site's root node is put in
    /// the tree of the SelectSharePointUrl step.
    /// </summary>
    public partial class SharePointLoginForm : Form
    {
        private string g_url;
        private SelectSharePointUrl g_objSelectSharePointUrl;

        public SharePointLoginForm(string url, SelectSharePointUrl objSelectSharePointUrl)
        {
            InitializeComponent();
            g_url = url;
            g_objSelectSharePointUrl = objSelectSharePointUrl;
            lbl_Url.Text = url;
            ActiveControl = txt_UserName;
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isValid;
                // The site answers its lists service only to a known user, so this checks both the
                // URL and the credentials.
                SharepointLibrary.SharepointConnector.IsSiteUrl(txt_UserName.Text, txt_Password.Text, g_url, out isValid);
                Cursor.Current = Cursors.Default;
                if (!isValid)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Invalid user name, password or sharePoint url.",
                                                                     PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                    ActiveControl = txt_Password;
                    return;
                }

                SharepointLibrary.SharepointConnector.UserName = txt_UserName.Text;
                SharepointLibrary.SharepointConnector.Password = txt_Password.Text;

                ObjectHolder.NodeData nodeData = new ObjectHolder.NodeData();
                nodeData.URL = g_url;
                nodeData.NodeType = ObjectHolder.NodeType.Site;
                TreeNode rootNode = new TreeNode(g_url);
                rootNode.Tag = nodeData;
                rootNode.ImageIndex = 13;
                rootNode.SelectedImageIndex = 13;
                g_objSelectSharePointUrl.treeView_SharePoint.Nodes.Clear();
                g_objSelectSharePointUrl.treeView_SharePoint.Nodes.Add(rootNode);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SharePointLoginForm", "btn_Login_Click", ex);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
