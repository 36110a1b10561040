using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Forms;
using Bean.Windows.Forms.BasisSet;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// Basic data: the forms the main window opens for 会计科目, 辅助核算目录设置 and 基础资料, driven through their
    /// buttons. Modal dialogs and message boxes are answered from a timer while the form waits in ShowDialog.
    /// </summary>
    public class BasicDataFormTests : IClassFixture<BookFixture>
    {
        private readonly BookFixture book;

        public BasicDataFormTests(BookFixture fixture)
        {
            book = fixture;
            book.Use();
            SavedData.UserPower = "0|0|1111111111|1111111111";
            SavedData.StartDate = "2024-01-01";
            using (var db = new BeanBodySqlite())
            {
                if (!db.utDictionary.Any())
                {
                    db.utDictionary.Add(new utDictionary { ID = 1, fID = 1, dMemo = "流动资产" });
                    db.utDictionary.Add(new utDictionary { ID = 2, fID = 2, dMemo = "流动负债" });
                }
                if (!db.utAuxiliary.Any(a => a.dMemo == "职员"))
                    db.utAuxiliary.Add(new utAuxiliary { ID = 100, fID = 0, dNum = "03", dMemo = "职员", type = 0, status = 0 });
                db.SaveChanges();
            }
        }

        private BasicDataFormTests() { } // the form driving below, for ShippedDictionary

        #region driving the forms

        /// <summary>Message boxes shown while the last Run was going, in order.</summary>
        private readonly List<string> messages = new List<string>();

        private void Run(Action action) => Run<Form>(action);

        /// <summary>
        /// Runs action; every form of type T that opens meanwhile is passed once to handle, every message box is recorded and
        /// answered with answer (Mono shows MessageBox as a MessageBoxForm whose text is in msgbox_text).
        /// </summary>
        private void Run<T>(Action action, Action<T> handle = null, DialogResult answer = DialogResult.Yes) where T : Form
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new HashSet<Form>(before);
            var timer = new Timer { Interval = 30 };
            DateTime giveUp = DateTime.Now.AddSeconds(20);
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > giveUp)
                    Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f))
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else
                    {
                        if (handle != null && f is T t) f.BeginInvoke(handle, t);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally
            {
                timer.Stop();
                timer.Dispose();
                foreach (Form f in seen.Except(before))
                    f.Dispose(); // dialogs the forms leave undisposed would be finalized later, which Mono's WinForms does not survive
            }
        }

        private static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        private static List<object> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellValue(r, field)).ToList();

        private static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

        private static void Set(object form, string control, string text) => Get<Control>(form, control).Text = text;

        #endregion

        [Fact]
        public void Course_AddedFromFrmCourse_IsSavedUnderItsParent()
        {
            using (var course = new frmCourse())
            {
                course.Show();
                Run<frmAddCourse>(() => Click(course, "btnAddCourse"), f =>
                {
                    Set(f, "textCnum", "100201");
                    Set(f, "textCName", "工商银行");
                    Click(f, "saveBut");
                });
            }
            utCourse saved = CourseBll.GetCourseQuery(0, "").Single(c => c.cNum == "100201");
            Assert.Equal(("工商银行", 2, "借"), (saved.cName, saved.cLevel, saved.toGo));
            Assert.Contains("数据保存成功", messages);
        }

        [Fact]
        public void Course_WithoutCode_IsRefusedWithTheFormsMessage()
        {
            int before = CourseBll.GetCourseQuery(0, "").Count;
            using (var add = new frmAddCourse(1, "借方"))
            {
                add.Show();
                Set(add, "textCName", "无编码科目");
                Run(() => Click(add, "saveBut"));
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
            }
            Assert.Equal(new[] { "科目编码不能为空" }, messages);
            Assert.Equal(before, CourseBll.GetCourseQuery(0, "").Count);
        }

        [Fact]
        public void AuxiliaryType_AddedThroughFrmAddType_IsListed_AndADuplicateIsRefused()
        {
            using (var aux = new frmAuxiliary())
            {
                aux.Show();
                Run<frmAddType>(() => Click(aux, "btnAddType"), f => { Set(f, "tedtTypeName", "项目"); Click(f, "btnOk"); });
                Assert.Contains("项目", Get<DevExpress.XtraEditors.ListBoxControl>(aux, "ListBoxAuxiliaryType").Items.Cast<object>());
                Run<frmAddType>(() => Click(aux, "btnAddType"), f => { Set(f, "tedtTypeName", "项目"); Click(f, "btnOk"); f.Close(); });
            }
            Assert.Single(AuxiliaryBll.GetAuxiliaryType("项目"));
            Assert.Equal(new[] { "类别名称“项目”已存在！" }, messages);
        }

        [Fact]
        public void Vendor_Department_AndEmployee_AddedThroughFrmAuxiliary_AreListedThere()
        {
            using (var aux = new frmAuxiliary())
            {
                aux.Show();
                var types = Get<DevExpress.XtraEditors.ListBoxControl>(aux, "ListBoxAuxiliaryType");
                var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(aux, "GridViweAuxiliary");

                types.SelectedItem = "供应商";
                Run<xfrmCraeteVendor>(() => Click(aux, "btnCreate"), f => { Set(f, "txtName", "华东钢材"); Click(f, "btnSave"); });
                Assert.Contains("华东钢材", Column(grid, "dMemo"));

                types.SelectedItem = "部门";
                Run<Bean.Windows.Forms.frmSalary.frmDepartmentInput>(() => Click(aux, "btnCreate"), f => { Set(f, "tedtDepartmentName", "财务部"); Click(f, "btnOk"); });
                Assert.Contains("财务部", Column(grid, "dMemo"));

                types.SelectedItem = "职员";
                Run<Bean.Windows.Forms.frmSalary.frmEmployeeInput>(() => Click(aux, "btnCreate"), f =>
                {
                    Set(f, "txt_EName", "张三");
                    Get<DevExpress.XtraEditors.DateEdit>(f, "dt_ReservationDate").EditValue = new DateTime(2024, 1, 2);
                    Get<DevExpress.XtraEditors.ComboBoxEdit>(f, "cmbDepartment").SelectedItem = "财务部";
                    Click(f, "button_ok");
                });
                Assert.Contains("张三", Column(grid, "dMemo"));
            }
            Assert.Equal("华东钢材", BllFixedAsset.GetVendor(1).Single().vName);
            Assert.Equal("财务部", EmployeeBll.EnumEmployee().Single(e => e.eName == "张三").departmentName);
        }

        [Fact]
        public void Employees_ImportedFromExcel_AreSaved()
        {
            DepartmentBll.InsertDepartment(new utDepartment { dNum = "009", dName = "销售部" });
            string file = Path.Combine(book.Dir, "员工.xls");
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            string[] head = { "员工名称", "性别", "民族", "出生日期", "员工类型", "学历", "入职日期", "在职状况", "职务", "所属部门", "离职日期", "籍贯", "身份证号", "开户银行", "银行账号", "启用状态" };
            string[] row = { "李四", "女", "汉族", "1990-01-02", "普通员工", "本科", "2020-03-01", "在职", "会计", "销售部", "", "", "", "", "", "" };
            for (int i = 0; i < head.Length; i++)
            {
                (sheet.GetRow(0) ?? sheet.CreateRow(0)).CreateCell(i).SetCellValue(head[i]);
                (sheet.GetRow(1) ?? sheet.CreateRow(1)).CreateCell(i).SetCellValue(row[i]);
            }
            using (var fs = File.Create(file))
                workbook.Write(fs);

            using (var aux = new frmAuxiliary())
            {
                aux.Show();
                Get<DevExpress.XtraEditors.ListBoxControl>(aux, "ListBoxAuxiliaryType").SelectedItem = "职员";
                Run<FrmLoadinExcel>(() => Click(aux, "btnImportData"), f => { Set(f, "beLoadName", file); Click(f, "beanButtonNew2"); });
            }
            utEmployee li = EmployeeBll.EnumEmployee().Single(e => e.eName == "李四");
            Assert.Equal(("销售部", "本科", "2020-03-01"), (li.departmentName, li.eduLevel, li.employedDate));
        }

        [Fact]
        public void DepartmentTemplate_Downloaded_FilledIn_AndImported_AddsTheDepartment()
        {
            string folder = Path.Combine(book.Dir, "下载");
            string file = Path.Combine(folder, "部门档案导入模板.xlsx");
            Directory.CreateDirectory(folder);
            using (var aux = new frmAuxiliary())
            {
                aux.Show();
                Get<DevExpress.XtraEditors.ListBoxControl>(aux, "ListBoxAuxiliaryType").SelectedItem = "部门";
                Run<FrmLoadinExcel>(() => Click(aux, "btnImportData"), f =>
                {
                    Run<Form>(() => Click(f, "beanButtonNew1"), d =>   // 下载模板: the folder is chosen in a FolderBrowserDialog
                    {
                        if (d.GetType().Name != "DialogForm")
                            return;
                        Get<FolderBrowserDialog>(d, "owner").SelectedPath = folder;
                        d.DialogResult = DialogResult.OK;
                    });
                    IWorkbook workbook;
                    using (var fs = File.OpenRead(file))
                        workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(fs);
                    IRow row = workbook.GetSheet("Sheet1").CreateRow(1);
                    row.CreateCell(0).SetCellValue("市场部");
                    row.CreateCell(1).SetCellValue("王五");
                    using (var fs = File.Create(file))
                        workbook.Write(fs);
                    Set(f, "beLoadName", file);
                    Click(f, "beanButtonNew2");
                });
            }
            Assert.Contains("导入完成。", messages);
            Assert.Equal("王五", DepartmentBll.EnumDepartment().Single(d => d.dName == "市场部").manager);
        }

        [Fact]
        public void OpeningBalances_OfEqualDebitAndCredit_PassTheTrialBalance()
        {
            string result = null;
            using (var entry = new frmBeginBalanceEntry())
            {
                Run<frmTrialBalance>(() =>
                {
                    entry.Show();
                    Click(entry, "btnLevel1");
                    var view = Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(entry, "bandedGridView1");
                    var code = Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "L_cNum");
                    var balance = Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "balance");
                    foreach (string cNum in new[] { "1002", "2202" })
                    {
                        int row = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, code) == cNum);
                        view.SetRowCellValue(row, balance, 5000.0);
                    }
                    Click(entry, "btnTrialBalance");
                }, f => { result = Get<Label>(f, "lblResult").Text; f.Close(); });
            }
            Assert.Equal(5000, CourseBll.GetCourseQuery(0, "").Single(c => c.cNum == "2202").balance);
            Assert.Equal("试算结果平衡", result);
        }

        [Fact]
        public void OpeningBalance_OfAnAccountWithDepartments_IsTheSumOfItsItems_AndReachesTheTrialBalance()
        {
            long dept = AuxiliaryBll.GetAuxiliaryType("部门").Single().ID;
            // departments of their own table whose ids are those of items of another type (the balance stores the ids)
            long vendor = AuxiliaryBll.GetAuxiliaryType("供应商").Single().ID;
            foreach (string name in new[] { "东方钢材", "西方钢材" })
                AuxiliaryBll.InsertAuxiliary(new utAuxiliary { fID = vendor, type = 0, status = 0, dNum = AuxiliaryBll.AutoNum(vendor), dMemo = name });
            var ids = AuxiliaryBll.GetAuxiliaryByFid(vendor.ToString()).Select(a => a.ID).Take(2).ToList();
            using (var db = new BeanBodySqlite())
                for (int i = 0; i < 2; i++)
                    db.Database.ExecuteSqlCommand("INSERT INTO utDepartment (ID, dNum, dName) VALUES (" + ids[i] + ", 'B" + i + "', '" + new[] { "行政部", "后勤部" }[i] + "')");
            CourseBll.SaveCourse(new utCourse { cNum = "5602", cName = "管理费用", cLevel = 1, toGo = "借", mType = 1, status = 0 });
            CourseBll.SaveCourse(new utCourse { cNum = "560201", cName = "办公费", cLevel = 2, toGo = "借", mType = 1, status = 0, Auxiliary = "," + dept + "," });
            var picks = new Queue<string>(new[] { "行政部", "后勤部" });
            object opening = null;
            try
            {
                using (var entry = new frmBeginBalanceEntry())
                {
                    Run<Form>(() =>
                    {
                        entry.Show();
                        var view = Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(entry, "bandedGridView1");
                        var code = Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "L_cNum");
                        var grid = Get<DevExpress.XtraGrid.GridControl>(entry, "gridControl1").Controls.OfType<DataGridView>().Single();
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, code) == "560201");
                        view.FocusedColumn = Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "balance");
                        grid.BeginEdit(true);   // a click on the balance opens frmBeginBalanceAuxiliary
                        Click(entry, "btnTrialBalance");
                    }, f =>
                    {
                        if (f is frmBeginBalanceAuxiliary aux)
                        {
                            Click(aux, "sbAdd");
                            Click(aux, "sbAdd");
                            var items = Get<DevExpress.XtraGrid.Views.Grid.GridView>(aux, "gridView1");
                            foreach (var (name, amount) in new[] { ("行政部", 1000.0), ("后勤部", 2000.5) })
                                items.SetRowCellValue(Enumerable.Range(0, items.RowCount).Single(r => (string)items.GetRowCellValue(r, "辅助核算") == name), "进价额", amount);
                            Click(aux, "sbBCGB");
                        }
                        else if (f is frmVoucherAuxi pick)
                        {
                            var combo = pick.Controls.OfType<ComboBox>().First();
                            string name = picks.Dequeue();
                            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => i.ToString().EndsWith(name));
                            Click(pick, "BtnCheck");
                        }
                        else if (f is frmTrialBalance trial)
                        {
                            var rows = (System.Data.DataTable)Get<DevExpress.XtraGrid.GridControl>(trial, "gridControl1").DataSource;
                            opening = rows.Rows[0]["diff"];
                            trial.Close();
                        }
                    });
                }
                Assert.Empty(messages);
                Assert.Equal(3000.5, CourseBll.GetCourseQuery(0, "560201").Single().balance);
                Assert.Equal(3000.5, opening);
            }
            finally
            {
                CourseBll.UpdateCourseBalance("560201", 0, 0, 0, "", "", "", 0, 0, 0);
            }
        }

        [Fact]
        public void OpeningBalance_OfAnAccountAddedWithoutAuxiliaryItems_IsTypedIntoItsCell()
        {
            using (var course = new frmCourse())
            {
                course.Show();
                Run<frmAddCourse>(() => Click(course, "btnAddCourse"), f =>
                {
                    Set(f, "textCnum", "100202");
                    Set(f, "textCName", "建设银行");
                    Click(f, "saveBut");
                });
            }
            var opened = new List<frmBeginBalanceAuxiliary>();
            try
            {
                using (var entry = new frmBeginBalanceEntry())
                {
                    Run<frmBeginBalanceAuxiliary>(() =>
                    {
                        entry.Show();
                        Click(entry, "btnLevel1");
                        var view = Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(entry, "bandedGridView1");
                        var grid = Get<DevExpress.XtraGrid.GridControl>(entry, "gridControl1").Controls.OfType<DataGridView>().Single();
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "L_cNum")) == "100202");
                        view.FocusedColumn = Get<DevExpress.XtraGrid.Columns.GridColumn>(entry, "balance");
                        grid.BeginEdit(true);
                        Application.DoEvents();
                        Assert.True(grid.IsCurrentCellInEditMode);
                        grid.EditingControl.Text = "800";
                        typeof(DataGridView).GetMethod("ProcessEnterKey", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Keys) }, null).Invoke(grid, new object[] { Keys.Enter });
                        Application.DoEvents();
                    }, f => { opened.Add(f); f.Close(); });
                }
                Assert.Empty(opened);
                Assert.Equal(800, CourseBll.GetCourseQuery(0, "100202").Single().balance);
            }
            finally
            {
                CourseBll.UpdateCourseBalance("100202", 0, 0, 0, "", "", "", 0, 0, 0);
            }
        }

        [Fact]
        public void TrialBalance_OfUnequalFirstLevelBalances_IsNotBalanced()
        {
            var courses = new List<utCourse>
            {
                new utCourse { cNum = "1002", cLevel = 1, toGo = "借", balance = 100 },
                new utCourse { cNum = "100201", cLevel = 2, toGo = "借", balance = 100 },
                new utCourse { cNum = "2202", cLevel = 1, toGo = "贷", balance = 90 },
            };
            using (var trial = new frmTrialBalance(courses))
                Assert.Equal("试算结果不平衡", Get<Label>(trial, "lblResult").Text);
        }
        /// <summary>
        /// A book made from the shipped dictionary (labdb_dic.sql): its preset auxiliary types are 客户 01, 供应商 02, 职员 03,
        /// 部门 04, 项目 05, 存货 06, and 现金流量类型 with its 16 items 07001-07016.
        /// </summary>
        public class ShippedDictionary : IClassFixture<ReportBookFixture>
        {
            private readonly BasicDataFormTests forms = new BasicDataFormTests();

            public ShippedDictionary(ReportBookFixture fixture)
            {
                fixture.Use();
                SavedData.UserPower = "0|0|1111111111|1111111111";
            }

            [Fact]
            public void PresetTypes_ListTheirItems_InFrmAuxiliary()
            {
                using (var aux = new frmAuxiliary())
                {
                    aux.Show();
                    var types = Get<DevExpress.XtraEditors.ListBoxControl>(aux, "ListBoxAuxiliaryType");
                    var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(aux, "GridViweAuxiliary");
                    types.SelectedItem = "现金流量类型";
                    Assert.Equal(16, grid.RowCount);
                    types.SelectedItem = "项目";
                    forms.Run<frmAddAuxiliary>(() => Click(aux, "btnCreate"), f => { Set(f, "txtName", "厂房工程"); Click(f, "btnOK"); });
                    Assert.Equal(new object[] { "厂房工程" }, Column(grid, "dMemo"));
                }
            }

            [Fact]
            public void Customer_Ticked_AndTheCashflowTypePicked_InFrmAddCourse_AreSavedOnTheAccount()
            {
                using (var course = new frmCourse())
                {
                    course.Show();
                    forms.Run<frmAddCourse>(() => Click(course, "btnAddCourse"), f =>
                    {
                        Set(f, "textCnum", "112201");
                        Set(f, "textCName", "甲公司往来");
                        Get<DevExpress.XtraEditors.CheckEdit>(f, "checkAuxiCustomer").Checked = true;
                        var more = Get<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboSubjectAux");   // 新增选项
                        Assert.Contains("现金流量类型", more.Properties.Items.Cast<object>().Select(i => i.ToString()));
                        more.SelectedItem = "现金流量类型";
                        Click(f, "saveBut");
                    });
                }
                Assert.Contains("数据保存成功", forms.messages);
                string customer = AuxiliaryBll.GetAuxiliaryType("客户").Single().ID.ToString();
                string cashflow = AuxiliaryBll.GetAuxiliaryType("现金流量类型").Single().ID.ToString();
                Assert.Equal("," + customer + "," + cashflow + ",", CourseBll.GetCourseQuery(0, "112201").Single().Auxiliary);
            }
        }
    }
}
