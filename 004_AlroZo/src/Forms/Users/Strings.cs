// Stands in for the renamed string decryptors Strings.Get (xfrmUser) and StringResource.Get (frmSalaryTypein):
// the same table as dOu4Rs5ZaVepksfAbQ; the ids missing there are recovered here from the context of each call.
using System.Collections.Generic;

namespace Bean.Windows.Forms
{
    internal static class Strings
    {
        private static readonly Dictionary<int, string> Table = new Dictionary<int, string>
        {
            // xfrmUser: the right modules, one per field of utUserGroup.power (field 0 is the sign-in right "@01,")
            { 0x161d, "登录|凭证|会计科目|期初余额|总账|明细账|科目余额表|凭证汇总表|数量金额明细账|数量金额总账|多栏账|资产负债表|利润表|期末处理|固定资产|减少固定资产|固定资产变动|固定资产明细账|折旧表|资产类型统计|类型折旧明细账|折旧金额流量表|工资|部门档案|工资人员|工资明细查询|应付工资汇总表|工资分配表|用户管理|系统设置|账套管理|现金流量表|固定资产变动表|科目明细账|辅助往来" },
            { 0x162f6, "系统管理员不能重命名！" },
            { 0x16312, "管理用户" },
            { 0x16322, "checkedList" }, { 0x1633a, "checkedList" }, { 0x16346, "checkedList" }, { 0x16352, "checkedList" },
            { 0x230, " " },
            // frmSalaryTypein
            { 5590, "全部" }, { 10246, "已录入" }, { 10254, "未录入" }, { 9780, "有社保" }, { 9786, "无社保" },
            { 9822, "在职" }, { 9834, "离职" }, { 8316, "已录入" }, { 56736, "isTypeinStr" }, { 56762, "月" },
            { 30302, "打开" }, { 47022, "工资项目设置不正确，请先设置工资项目！" },
        };

        public static string Get(int id)
        {
            string s;
            return Table.TryGetValue(id, out s) ? s : Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(id);
        }
    }

    internal static class StringResource
    {
        public static string Get(int id) => Strings.Get(id);
    }
}
