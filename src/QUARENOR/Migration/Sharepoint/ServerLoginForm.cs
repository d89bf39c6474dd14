using System;
using System.Reflection;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Asks for the user name, logs on to the Exchange server and fills the public folder tree.
    /// </summary>
    public partial class ServerLoginForm : Form
    {
        #region Variables
        private Redemption.RDOSession m_session;
        private string m_serverName;
        private TreeView m_treeView;
        #endregion

        #region "Constructor"
        public ServerLoginForm(ref Redemption.RDOSession session, string serverName, TreeView treeView)
        {
            InitializeComponent();
            m_session = session;
            m_serverName = serverName;
            m_treeView = treeView;
            lbl_serverName.Text = serverName;
        }
        #endregion

        #region Button event function
        private void btn_Login_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_userName.Text.Trim()))
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please enter user name.", Choice.OK, IconType.WARNING);
                txt_userName.Focus();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                m_session.LogonExchangeMailbox(txt_userName.Text.Trim(), m_serverName);
                Redemption.RDOFolder objRootFolder = m_session.GetFolderFromPath("\\\\Public Folders\\All Public Folders");

                m_treeView.Nodes.Clear();
                TreeNode ndRoot = new TreeNode(objRootFolder.Name);
                m_treeView.Nodes.Add(ndRoot);
                Redemption.RDOFolders objRDOFolders = objRootFolder.Folders;
                Redemption.RDOFolder objRDOFolder = objRDOFolders.GetFirst();
                while (objRDOFolder != null)
                {
                    TreeNode ndFolder = new TreeNode(objRDOFolder.Name);
                    NodeData objNodeData = new NodeData();
                    objNodeData.FolderPath = objRDOFolder.FolderPath;
                    ndFolder.Tag = objNodeData;
                    ndRoot.Nodes.Add(ndFolder);
                    objRDOFolder = objRDOFolders.GetNext();
                }
                ndRoot.Expand();
                Cursor.Current = Cursors.Default;
                ObjectHolder.obj_boolExchangeLoginStatus = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
                ObjectHolder.obj_boolExchangeLoginStatus = false;
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Unable to log on to the Exchange server \"" + m_serverName + "\". Check the server name and user name.", Choice.OK, IconType.ERROR);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
