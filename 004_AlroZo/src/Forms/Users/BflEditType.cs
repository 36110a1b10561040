namespace Bean.Windows.Forms
{
    // What the name box of xfrmUser (groupEditName) is editing.
    public enum BflEditType { ContraryToGroup, Same, Manage, Oper, Delete }
}
