/*
 * Imports an Excel workbook into the accounting data. The kind of import (employees, departments,
 * vouchers, fixed assets or opening asset balances) is chosen by the LoadingType passed to the
 * constructor, which also picks the title and the template file the user can download. On confirm,
 * ExcelToDataTable reads the sheet through NPOI into a DataTable whose columns come from a header
 * row, and RemoveEmpty drops blank rows. Employee and department rows are then validated and
 * mapped to model objects before any insert. Voucher and asset tables go unchanged to other forms.
 * Loadin and SingelRecordCheck group voucher rows by voucher word and number and check each entry
 * against accounts and auxiliary items before one bulk insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Data.Odbc;
using System.Data;
using System.Linq;
using System.Collections;


namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 加载Excel
    /// </summary>
    public class FrmLoadinExcel : SkinMain
    {
        /// <summary>
        /// 模板文件名
        /// </summary>
        private string DownLoadFile;
        /// <summary>
        /// 当前导入类型
        /// </summary>
        private LoadingType CurrentLoadingType;

        /// <summary>
        /// Designer container released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// In InitializeComponent, beanButtonNew1 is wired to beLoadExampleName_Click (template
        /// download), beanButtonNew2 to BeanButtonNew2_Click (import), and the ellipsis click of
        /// beLoadName to BeanButtonNew1_Click (file browse), so the handler names do not match the
        /// buttons they serve.
        /// </summary>
        private BeanButtonNew beanButtonNew1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds the path of the workbook to import; the browse handler fills it and the confirm
        /// handler reads it back, trimmed.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beLoadName;
        private BeanButtonNew beanButtonNew2;

        /// <summary>
        /// Sets the title and template name from the import type. For any type not listed,
        /// DownLoadFile stays empty and the title keeps the designer text.
        /// </summary>
        public FrmLoadinExcel(LoadingType loadtype)
        {
            DownLoadFile = "";
            this.InitializeComponent();
            CurrentLoadingType = loadtype;
            switch (loadtype)
            {
                case LoadingType.Employee:
                    this.lbTitle.Text = @"员工导入";
                    this.DownLoadFile = @"员工导入模板.xlsx";
                    break;
                case LoadingType.Department:
                    this.lbTitle.Text = @"部门档案导入";
                    this.DownLoadFile = @"部门档案导入模板.xlsx";
                    break;
                case LoadingType.Voucher:
                    this.lbTitle.Text = @"记账凭证录入(Excel)";
                    this.DownLoadFile = @"凭证录入模板.xlsx";
                    break;
                case LoadingType.FixedAssets:
                    this.lbTitle.Text = @"固定资产卡片序时数据录入(Excel)";
                    // The template extension depends on SavedData.basecourse: the .xls file is
                    // used when it equals "2007", otherwise the .xlsx file.
                    if (SavedData.basecourse.Equals("2007"))
                    {
                        this.DownLoadFile = @"固定资产卡片序时数据录入(Excel).xls";
                    }
                    else
                        this.DownLoadFile = @"固定资产卡片序时数据录入(Excel).xlsx";
                    break;
                case LoadingType.BeginAssets:
                    this.lbTitle.Text = @"固定资产期初数据录入(Excel)";
                    if (SavedData.basecourse.Equals("2007"))
                    {
                        this.DownLoadFile = @"固定资产期初数据录入(Excel).xls";
                    }
                    else
                        this.DownLoadFile = @"固定资产期初数据录入(Excel).xlsx";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 浏览Excel文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeanButtonNew1_Click(object sender, EventArgs e)
        {
           
            // The .xlsx filter comes first, so it is the default. CheckFileExists makes the dialog
            // accept only existing files. Cancelling leaves the previous path in the box.
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "文件(*.xlsx)|*.xlsx|文件(*.xls)|*.xls";
            f.ValidateNames = true;
            f.CheckPathExists = true;
            f.CheckFileExists = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.beLoadName.Text = f.FileName;
            }
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeanButtonNew2_Click(object sender, EventArgs e)
        {
            // The path is checked again here because the box can be typed into and the file can
            // vanish after it was picked.
            if (this.beLoadName.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择加载的Excel文件。");
                return;
            }
            if (!File.Exists(this.beLoadName.Text.Trim()))
            {
                XtraMessageBox.Show("该文件不存在，请重新选择。");
                return;
            }
            try
            {
                // The wait dialog must be closed on every exit path. Each branch and the catch
                // block call CloseWaitDialog before showing a message or closing.
                LoadingWait.CreateWaitDialog();
           
                // Reads the sheet named "Sheet1", falling back to the first sheet, and treats its
                // header row as column names. Errors from reading surface as exceptions handled by
                // the catch below.
                DataTable dt =ExcelToDataTable("Sheet1", true, this.beLoadName.Text);
                if (dt.Rows.Count > 0)
                {
                    // Blank rows are dropped before counting, so a file holding only a header and
                    // empty rows reports that there is nothing to import.
                    RemoveEmpty(dt);
                }
                if (dt.Rows.Count==0)
                {
                    LoadingWait.CloseWaitDialog();
                    XtraMessageBox.Show("无记录可导入！");
                    return;
                }
                switch (this.CurrentLoadingType)
                {
                    case LoadingType.Employee:
                        // Every row is validated and converted before the first insert, so a bad
                        // row stops the import with nothing written. An insert that throws part
                        // way leaves the earlier employees in place.
                        var emplist = this.GetEmployeeDemoFromTable(dt);
                        EmployeeBll.EnumEmployee();
                        for (int i = 0; i < emplist.Count; i++)
                        {
                            var newEmp = EmployeeBll.GetNewEmployeeId();
                            // Each employee gets a fresh number, padded with zeros to six digits:
                            // 42 becomes "000042". Longer numbers are left as they are.
                            emplist[i].eNum = newEmp.ToString().PadLeft(6, '0');
                            EmployeeBll.InsertEmployee(emplist[i]);
                        }
                        break;
                    case LoadingType.Department:
                        // Only departments whose name is not in dlist are inserted. dlist is read
                        // once before the loop, so the comparison is against departments that
                        // existed before this import, not ones added earlier in the loop.
                        var depart = this.GetDepartDemoFromTable(dt);

                        var dlist = DepartmentBll.EnumDepartment();
                        utDepartment d = null;
                        for (int i = 0; i < depart.Count; i++)
                        {
                            d = dlist.Where(o => o.dName.Equals(depart[i].dName)).FirstOrDefault();
                            if (d == null)
                            {
                                // The department number is generated from the first auxiliary type
                                // returned for the "部门" memo.
                                var aux = AuxiliaryBll.GetAuxiliaryType("部门");
                                depart[i].dNum = AuxiliaryBll.AutoNum(aux[0].ID);
                                DepartmentBll.InsertDepartment(depart[i]);
                            }
                        }
                        break;
                    case LoadingType.Voucher:
                        // Voucher import is handed to xfrmCreateVoucher with the whole table. This
                        // form then reports OK and closes whatever that dialog did, and returns
                        // early so the completion message below is not shown.
                        xfrmCreateVoucher xfrm = new xfrmCreateVoucher();
                        xfrm.isLoading = true;
                        xfrm.LoadData = dt;

                        xfrm.ShowDialog(this);
                        this.DialogResult = DialogResult.OK;
                        LoadingWait.CloseWaitDialog();
                        this.Close();

                        return;
                    case LoadingType.FixedAssets:
                        // Fixed-asset rows go to xfrmCreateAsset in loading mode, and the form
                        // closes the same way as for vouchers.
                        xfrmCreateAsset xcfrm = new xfrmCreateAsset(true, dt);

                        xcfrm.ShowDialog(this);
                        this.DialogResult = DialogResult.OK;
                        LoadingWait.CloseWaitDialog();
                        this.Close();

                        return;
                    case LoadingType.BeginAssets:
                        // Unlike the two cases above, this case breaks instead of returning, so
                        // after the form closes execution continues to the completion message
                        // below.
                        xfrmCreateBeginAsset xenfrm = new xfrmCreateBeginAsset(true, dt);

                        xenfrm.ShowDialog(this);
                        this.DialogResult = DialogResult.OK;
                        LoadingWait.CloseWaitDialog();
                        this.Close();
                        break;
                    default:
                        break;
                }
                // Reached by the employee, department and opening-asset imports and by any
                // unlisted type.
                LoadingWait.CloseWaitDialog();
                XtraMessageBox.Show("导入完成。");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including the row validation messages built below, is shown as
                // text and the form stays open, so the user can correct the file and confirm
                // again.
                LoadingWait.CloseWaitDialog();
                XtraMessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 点击下载文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void beLoadExampleName_Click(object sender, EventArgs e)
        {
            // The template is taken from the Demo folder under the application base directory.
            string filename = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Demo", DownLoadFile);
            string path = "";
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "请选择保存文件的文件夹";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                path = dlg.SelectedPath;
            }
            else
            {
                return;
            }
            try
            {
                // Overwrites any file of the same name in the chosen folder. A copy failure is
                // reported and stops here, before any attempt to open the file.
                File.Copy(filename, Path.Combine(path, DownLoadFile), true);
            }
            catch (Exception copyException)
            {
                XtraMessageBox.Show(this, copyException.Message);
                return;
            }
            // Opens the copied template with the program registered for its extension. A
            // Win32Exception, for example when no program is associated, is shown rather than
            // thrown.
            ProcessStartInfo Info = new ProcessStartInfo();
            Info.FileName = Path.Combine(path, DownLoadFile);
            Info.Arguments = "";
            try
            {
                Process.Start(Info);
            }
            catch (System.ComponentModel.Win32Exception win32Exception)
            {
                XtraMessageBox.Show(this, win32Exception.Message);
            }
        }
        /// <summary>
        /// 从Excel加载数据
        /// </summary>
        /// <param name="Path">文件路径</param>
        /// <returns></returns>
        public DataTable LoadDataFromExcel(string Path)
        {
            // Reads the whole Sheet1$ sheet through the ODBC Excel driver into a table. The
            // adapter fills column names from the sheet's first row.
            string strCon = "Driver={Microsoft Excel Driver (*.xls)};Dbq=" + Path;//此连接只能操作Excel2007之前(.xls)文件   
            OdbcConnection connection = new OdbcConnection(strCon);
            connection.Open();
            string strCom = "SELECT * FROM [Sheet1$]";
            OdbcDataAdapter da = new OdbcDataAdapter(strCom, connection);
            DataTable ds = new DataTable();

            da.Fill(ds);
            if (da != null)
            {
                da.Dispose();
            }
            if (connection != null)
            {
                connection.Close();
            }
            return ds;
        }


        /// <summary>
        /// 将Excel转换为DataTable
        /// </summary>
        /// <param name="sheetName">Excel文件中的工作表名称</param>
        /// <param name="isFirstRowColumn">第一行是否为列头</param>
        /// <param name="fileName">文件路径</param>
        /// <returns></returns> 
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn, string fileName)
        {
            // Builds a table from one worksheet. Column names come from the header row, and each
            // later row becomes a DataRow whose cell j goes into column j as trimmed text. isXls
            // records whether the legacy-format parse failed, and the catch blocks use it to
            // choose an error message.
            ISheet sheet = null;
            IWorkbook workbook = null;
            DataTable data = new DataTable();
            int startRow = 0;
            bool isXls = true;
            //实例化文件流
            try
            {
                // FileShare.ReadWrite lets the file be read even while another program has it open
                // for writing.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                //根据文件类型实例化工作簿
                if (fileName.IndexOf(".xlsx") > 0)
                {
                    // The format is chosen by substring, with ".xlsx" tested first because ".xls"
                    // also matches it. A name with neither leaves workbook null, so GetSheet
                    // throws and the generic catch rethrows that error.
                    workbook = new XSSFWorkbook(fs);
                }
                else if (fileName.IndexOf(".xls") > 0)
                {
                    try
                    {
                        // If the legacy parser rejects the file, isXls becomes false and workbook
                        // stays null. The null dereference just below then lands in the generic
                        // catch, which replaces it with the file-in-use message.
                        workbook = new HSSFWorkbook(fs);
                    }
                    catch
                    {
                        isXls = false;
                    }
                }
                //根据Excel工作簿名称或工作表索引(0...n)实例化工作表.
                if (sheetName != null)
                {
                    // A missing sheet name is not an error; the first sheet is used instead.
                    sheet = workbook.GetSheet(sheetName);
                    if (sheet == null)
                    {
                        sheet = workbook.GetSheetAt(0);
                    }
                }
                else
                {
                    sheet = workbook.GetSheetAt(0);
                }
                if (sheet != null)
                {
                    // The header is normally row index 0. For the two asset sheet names it is row
                    // index 3, so data starts at row index 4.
                    IRow firstRow = sheet.GetRow(0);
                    if (sheet.SheetName == "固定资产序时数据录入")
                    {
                        firstRow = sheet.GetRow(3);
                    }
                    if (sheet.SheetName.Contains("期初数据录入"))
                    {
                        firstRow = sheet.GetRow(3);
                    }
                    //预处理要读取的列数
                    int cellCount = firstRow.LastCellNum;

                    //如果确定读取的第一行是标题，于是把该行读取列名，并指出读取数据起始行索引
                    if (isFirstRowColumn)
                    {
                        // LastCellNum is one past the last cell index, so headers in columns A to
                        // P give cellCount 16. A missing or null header cell adds no column, and
                        // data rows still write by sheet position, so the header should start at
                        // column 0 with no gaps.
                        for (int i = firstRow.FirstCellNum; i < cellCount; ++i)
                        {
                            ICell cell = firstRow.GetCell(i);

                            if (cell != null)
                            {
                                string cellValue = cell.StringCellValue;
                                if (cellValue != null)
                                {
                                    DataColumn column = new DataColumn(cellValue);
                                    data.Columns.Add(column);
                                }
                            }
                        }
                        // Data starts on the row after the header: row 1 normally, row 4 for the
                        // asset sheets.
                        startRow = firstRow.RowNum + 1;
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }


                    //准备读取除标题行外的所有行的数据
                    int rowCount = sheet.LastRowNum;
                    // LastRowNum is the index of the last row, hence the inclusive bound. Rows
                    // that were never written come back null and are skipped, not added as empty
                    // rows.
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);

                        if (row == null) continue;

                        DataRow dataRow = data.NewRow();
                        // Cells at or beyond cellCount are ignored. Null cells leave DBNull, which
                        // reads back as an empty string.
                        for (int j = row.FirstCellNum; j < cellCount; ++j)
                        {
                            if (row.GetCell(j) != null)
                            {
                                dataRow[j] = row.GetCell(j).ToString().Trim();
                            }
                        }
                        data.Rows.Add(dataRow);
                    }
                }

                return data;
            }
            catch (IOException)
            {
                // For I/O errors the message depends on isXls. It stays true unless the legacy
                // parser failed, so most I/O failures get the message about the local
                // installation.
                if (isXls)
                {
                    throw new Exception("当前电脑未安装2007或以上版本的Office，无法操作当前操作的文件！");
                }
                else
                    throw new Exception("读取Excel时出错，请确认你所读取的文件未被其他程序占用！");
            }
            catch (Exception)
            {
                // Other errors are rethrown with their original stack while isXls is true. After a
                // failed legacy parse they are replaced by the file-in-use message.
                if (isXls)
                {
                    throw;
                }
                else
                    throw new Exception("读取Excel时出错，请确认你所读取的文件未被其他程序占用！");
            }
        }

        /// <summary>
        /// 从DataTable加载员工数据
        /// </summary>
        /// <returns></returns>
        public List<utEmployee> GetEmployeeDemoFromTable(DataTable tb)
        {
            // Columns are read by position 0 to 15, so the table needs at least 16 columns.
            // Reported row numbers are 1-based over the cleaned table: the first data row is "row
            // 1" even though it sits on sheet row 2, and earlier blank rows that were removed
            // shift later numbers.
            List<utEmployee> list = new List<utEmployee>();
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                //判断值是否合法
                if (string.IsNullOrWhiteSpace(tb.Rows[i][0].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"员工名称\"列不能为空。");
                }
                // IsValidName rejects a backslash or a comma in the name.
                if (!IsValidName(tb.Rows[i][0].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"员工名称\"列不能包含字符\"\\\"或\"};\"。");
                }
                // An empty gender is allowed and defaults to "男" during mapping below. Any other
                // value must be exactly "男" or "女".
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][1].ToString()) && tb.Rows[i][1].ToString() != "男" && tb.Rows[i][1].ToString() != "女")
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"性别\"列只能为\"男\"或\"女\"。");
                }
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][4].ToString()) && tb.Rows[i][4].ToString() != "普通员工" && tb.Rows[i][4].ToString() != "部门经理")
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"员工类型\"列只能为\"普通员工\"或\"部门经理\"。");
                }
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][5].ToString()) && tb.Rows[i][5].ToString() != "初中" && tb.Rows[i][5].ToString() != "中专" &&
                    tb.Rows[i][5].ToString() != "高中" && tb.Rows[i][5].ToString() != "专科" && tb.Rows[i][5].ToString() != "本科" &&
                    tb.Rows[i][5].ToString() != "研究生" && tb.Rows[i][5].ToString() != "硕士" && tb.Rows[i][5].ToString() != "博士")
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"员工学历\"列只能为\"初中\"、\"中专\"、\"高中\"、\"专科\"、\"本科\"、\"研究生\"、\"硕士\"或者\"博士\"。");
                }
                // Used only as the out target of TryParse; the real dates are parsed again when
                // the values are mapped.
                DateTime baseTime = new DateTime();
                if (string.IsNullOrWhiteSpace(tb.Rows[i][6].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"入职日期\"列不能为空。");
                }
                // The hire date is required and must parse with the current culture's date rules.
                if (!DateTime.TryParse(tb.Rows[i][6].ToString(),out baseTime))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"入职日期\"列只能填写日期格式。");
                }
                // Birth date is optional. If present it must parse and must not be later than the
                // hire date: birth 2000-01-02 with hire 2000-01-01 is rejected, while equal dates
                // pass.
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][3].ToString())&&!string.IsNullOrWhiteSpace(tb.Rows[i][6].ToString()))
                {
                    if (!DateTime.TryParse(tb.Rows[i][3].ToString(), out baseTime))
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"出生日期\"列只能填写日期格式。");
                    }
                    if (DateTime.Parse(tb.Rows[i][3].ToString()) > DateTime.Parse(tb.Rows[i][6].ToString()))
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"出生日期\"大于\"入职日期\"。");
                    }
                }
                // Termination date is optional. If present it must parse and must not be earlier
                // than the hire date.
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][6].ToString()) && !string.IsNullOrWhiteSpace(tb.Rows[i][10].ToString()))
                {
                    if (!DateTime.TryParse(tb.Rows[i][10].ToString(), out baseTime))
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"离职日期\"列只能填写日期格式。");
                    }
                    if (DateTime.Parse(tb.Rows[i][6].ToString()) > DateTime.Parse(tb.Rows[i][10].ToString()))
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"入职日期\"大于\"离职日期\"。");
                    }
                }
                // Status must be "在职" or "离职", and "离职" requires a termination date. A termination
                // date with status "在职" is not rejected.
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][7].ToString()))
                {
                    if (tb.Rows[i][7].ToString() != "在职" && tb.Rows[i][7].ToString() != "离职")
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"在职状况\"列只能为\"在职\"或者\"离职\"。");
                    }
                    if (tb.Rows[i][7].ToString() == "离职" && string.IsNullOrWhiteSpace(tb.Rows[i][10].ToString()))
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"在职状况\"列为\"离职\"时，\"离职日期\"不能为空。");
                    }
                }
                if (string.IsNullOrWhiteSpace(tb.Rows[i][9].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"所属部门\"列不能为空。");
                }
                // The ID number is checked by Validator.IsIDCard with the value 20 only when the
                // column is not blank.
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][12].ToString()) && !Validator.IsIDCard(tb.Rows[i][12].ToString(), 20))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"身份证号\"列长度不符合规范。");
                }
                // The enable column, when filled, must be exactly "是" or "否".
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][15].ToString()) && tb.Rows[i][15].ToString() != "是" && tb.Rows[i][15].ToString() != "否")
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"启用状态\"列只能为\"是\"或者\"否\"。");
                }
                


                //开始导入
                utEmployee emp = new utEmployee();
                // Blank optional columns take defaults: gender "男", nation "汉族", type "普通员工",
                // education "初中", status "在职".
                emp.eName = tb.Rows[i][0].ToString();
                emp.sex = string.IsNullOrWhiteSpace(tb.Rows[i][1].ToString())?"男":tb.Rows[i][1].ToString();
                emp.nation = string.IsNullOrWhiteSpace(tb.Rows[i][2].ToString()) ? "汉族" : tb.Rows[i][2].ToString();
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][3].ToString()))
                {
                    // Dates are stored as yyyy-MM-dd text, so "2020/3/5" becomes "2020-03-05".
                    emp.birthDate = DateTime.Parse(tb.Rows[i][3].ToString()).ToString("yyyy-MM-dd");
                }
                emp.employeeType = string.IsNullOrWhiteSpace(tb.Rows[i][4].ToString()) ? "普通员工" : tb.Rows[i][4].ToString();
                emp.eduLevel = string.IsNullOrWhiteSpace(tb.Rows[i][5].ToString()) ? "初中" : tb.Rows[i][5].ToString();
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][6].ToString()))
                {
                    emp.employedDate = DateTime.Parse(tb.Rows[i][6].ToString()).ToString("yyyy-MM-dd");
                }
                emp.employedStatus = string.IsNullOrWhiteSpace(tb.Rows[i][7].ToString()) ? "在职" : tb.Rows[i][7].ToString();
                emp.dutyName = tb.Rows[i][8].ToString();
                //根据部门名称得到部门ID
                emp.departmentName = tb.Rows[i][9].ToString();
                if (emp.departmentName != "")
                {
                    // The department must already exist by name. Its ID is looked up once per row,
                    // and an unknown name aborts the whole import.
                    utDepartment dep = DepartmentBll.FindDepartmentByName(emp.departmentName);
                    if (dep == null)
                    {
                        throw new Exception("第" + (i + 1).ToString() + "行数据所属部门不存在。");
                    }
                    emp.departmentID = (int)dep.ID;
                }
                
                if (!string.IsNullOrWhiteSpace(tb.Rows[i][10].ToString()))
                {
                    emp.termDate = DateTime.Parse(tb.Rows[i][10].ToString()).ToString("yyyy-MM-dd");
                }
                emp.nativePlace = tb.Rows[i][11].ToString();
                emp.identitycardId = tb.Rows[i][12].ToString();
                emp.bankName = tb.Rows[i][13].ToString();
                emp.bankAccount = tb.Rows[i][14].ToString();
                // isDisable is 1 only for the exact text "是"; blank or "否" gives 0.
                emp.isDisable = tb.Rows[i][15].ToString() == "是" ? 1 : 0;
                // An active employee cannot have isDisable 1. Because a blank status defaults to
                // "在职", a blank status with "是" is rejected too.
                if (emp.employedStatus=="在职"&&emp.isDisable==1)
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"在职状态为【在职】\"，\"启用状态\"不能为\"是\"。");
                }
                list.Add(emp);
            }
            return list;
        }

        /// <summary>
        /// 从DataTable加载部门数据
        /// </summary>
        /// <returns></returns>
        public List<utDepartment> GetDepartDemoFromTable(DataTable tb)
        {
            // Reads columns 0 to 3 (name, manager, phone, remarks), so the table needs at least
            // four columns. Only the name is validated, and the first bad row throws before
            // anything is returned.
            List<utDepartment> list = new List<utDepartment>();
            //循环数据
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // Allows only ASCII letters, digits and characters from U+4E00 to U+9FA5. "财务部"
                // passes, while "财务 部" fails on the space.
                Regex regex = new Regex("^[A-Za-z0-9\u4e00-\u9fa5]+$");
                if (string.IsNullOrWhiteSpace(tb.Rows[i][0].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"部门名称\"列不能为空。");
                }
                if (!regex.IsMatch(tb.Rows[i][0].ToString()))
                {
                    throw new Exception("第" + (i + 1).ToString() + "行数据有错：\"部门名称\"列不符合规范。");
                }
                utDepartment model = new utDepartment();
                model.dName = tb.Rows[i][0].ToString();
                model.manager = tb.Rows[i][1].ToString();
                model.phoneNum = tb.Rows[i][2].ToString();
                model.remarks = tb.Rows[i][3].ToString();
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// 判断是否存在特殊字符
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        private bool IsValidName(string strName)
        {
            // False for blank text or for text containing a backslash or a comma, true otherwise.
            bool result = true;
            if (string.IsNullOrWhiteSpace(strName))
            {
                result = false;
            }
            else if (strName.Contains("\\") || strName.Contains(","))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 移除空行
        /// </summary>
        /// <param name="dt"></param>
        protected void RemoveEmpty(DataTable dt)
        {
            // Rows are collected first and removed afterwards, because removing inside the index
            // loop would shift later rows down and skip the one after each removal.
            List<DataRow> removeList = new List<DataRow>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool isEmpty = true;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // A row counts as empty only when every column's trimmed text is empty. DBNull
                    // cells read as empty text.
                    if (!string.IsNullOrEmpty(dt.Rows[i][j].ToString().Trim()))
                    {
                        isEmpty = false;
                    }
                }
                if (isEmpty)
                {
                    removeList.Add(dt.Rows[i]);
                }
            }
            for (int k = 0; k < removeList.Count; k++)
            {
                dt.Rows.Remove(removeList[k]);
            }
        }

        /// <summary>
        /// 导入凭证
        /// </summary>
        /// <param name="tb"></param>
        /// <exception cref="System.Exception"></exception>
        private void Loadin(DataTable tb)
        {
            // Splits the rows into vouchers by the concatenated voucher word and number. Rows of
            // one voucher must be contiguous: keys 记1, 记1, 记2, 记2 give two vouchers, while 记1, 记2,
            // 记1 gives three. Each voucher's first row gets the header checks.
            DataRow[] drs = tb.Select();//未指定排序条件，返回数组按缺省值排序 
            List<ArrayList> list = new List<ArrayList>();
            ArrayList al = null;
            string vchno = "";
            for (int i = 0; i < drs.Length; i++)
            {

                string vchWord = drs[i]["凭证字*"] == null ? "" : drs[i]["凭证字*"].ToString();
                string vouchno = drs[i]["凭证号*"] == null ? "" : drs[i]["凭证号*"].ToString();
                // A change of key closes the current group, which must hold at least two entries
                // before it is stored.
                if (!string.IsNullOrEmpty(vchno) && !vchno.Equals(vchWord + vouchno))
                {
                    if (al.Count < 2)
                    {
                        throw new Exception("数据源文件中有一张凭证只有一条分录,请将文件整理后再加载！");
                    }
                    list.Add(new ArrayList(al));
                    vchno = vchWord + vouchno;
                    //判断日期是否正确
                    SingelRecordCheck(drs[i], i, true);

                    // The row that changed the key starts the next group.
                    al = new ArrayList();
                    al.Add(drs[i]);
                }
                else if (!string.IsNullOrEmpty(vchno))
                {
                    SingelRecordCheck(drs[i], i, false);
                    al.Add(drs[i]);
                }
                else
                {
                    vchno = vchWord + vouchno;
                    //判断日期是否正确
                    SingelRecordCheck(drs[i], i, true);
                    al = new ArrayList();
                    al.Add(drs[i]);
                }

            }
            //最后一张凭证
            if (al != null && al.Count > 0)
            {
                // The last group has no later key change to close it, so it is added here.
                list.Add(new ArrayList(al));
            }

            // All grouped vouchers are passed to BllVoucher.InputVouchers in one call. A false
            // result turns into an exception.
            if (!BllVoucher.InputVouchers(list))
            {
                throw new Exception("导入凭证列表出错");
            }

        }

        /// <summary>
        /// Validates one entry row and throws on the first problem, using rowindex + 1 in the
        /// message. When isbaseEntry is true, it also checks the voucher header fields (date, word,
        /// number, attachments) that only the first row of a voucher carries.
        /// </summary>
        private void SingelRecordCheck(DataRow dr, int rowindex, bool isbaseEntry)
        {
            double dvalue;
            if (isbaseEntry)//只要判断 第一个分录实体的信息是否正确
            {
                DateTime vtime;
                if (dr["日期*"] == null || !DateTime.TryParse(dr["日期*"].ToString(), out vtime))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“日期*”列为空！");
                }
                // CurPeriod is read as yyyyMM: "202403" gives 2024-03-01. A voucher dated before
                // that day is rejected, while any date in the current month passes.
                DateTime vPieodDate = new DateTime(int.Parse(SavedData.CurPeriod.Substring(0, 4)), int.Parse(SavedData.CurPeriod.Substring(4, 2)), 1);
                if (vPieodDate.CompareTo(vtime) > 0)
                {
                    throw new Exception("凭证日期小于当账套前会计月");
                }
                if (dr["凭证字*"] == null || string.IsNullOrEmpty(dr["凭证字*"].ToString()))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“凭证字*”列为空！");
                }
                if (dr["凭证号*"] == null || string.IsNullOrEmpty(dr["凭证号*"].ToString()))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“凭证号*”列为空！");
                }
                long number;
                // The voucher number must fit a long. The word and number pair must not already be
                // used, as reported by BllVoucher.IsUsedWord.
                if (!long.TryParse(dr["凭证号*"].ToString(), out number))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“凭证号*”列为非法数字格式！");
                }
                if (BllVoucher.IsUsedWord(dr["凭证字*"].ToString(), long.Parse(dr["凭证号*"].ToString())))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“凭证字号" + dr["凭证字*"].ToString() + "字" + dr["凭证号*"].ToString() + "号\"已使用！");
                }
                //附单据数
                if (dr["附件*"] != null && !long.TryParse(dr["附件*"].ToString(), out number) && !string.IsNullOrEmpty(dr["附件*"].ToString()))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“附单据数”列为非法数字格式！");
                }
            }
            // Quantity and price are optional but must parse as numbers when filled, which makes
            // the double.Parse calls below succeed for them.
            if (dr["数量"] != null && !double.TryParse(dr["数量"].ToString(), out dvalue) && !string.IsNullOrEmpty(dr["数量"].ToString()))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“数量”列为非法数字格式！");
            }
            if (dr["单价"] != null && !double.TryParse(dr["单价"].ToString(), out dvalue) && !string.IsNullOrEmpty(dr["单价"].ToString()))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“单价”列为非法数字格式！");
            }
            if (dr["科目编码*"] == null || string.IsNullOrEmpty(dr["科目编码*"].ToString()))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“科目编码*”列为空！");
            }
            // An account code that CourseBll.IsValidCourse rejects falls to the "invalid" error at
            // the end.
            if (CourseBll.IsValidCourse(dr["科目编码*"].ToString()))
            {
                // Every optional auxiliary column is read as text, with empty meaning "not given".
                string courseNo = dr["科目编码*"] == null ? "" : dr["科目编码*"].ToString(), cName = dr["科目名称*"] == null ? "" : dr["科目名称*"].ToString(), auxiNo = dr["辅助核算"] == null ? "" : dr["辅助核算"].ToString(), depNo = dr["部门"] == null ? "" : dr["部门"].ToString(), empNo = dr["个人"] == null ? "" : dr["个人"].ToString();
                string proNo = dr["项目"] == null ? "" : dr["项目"].ToString(), retNo = dr["往来单位"] == null ? "" : dr["往来单位"].ToString(), invtNo = dr["存货"] == null ? "" : dr["存货"].ToString();
                string cashType = dr["现金流量类型"] == null ? "" : dr["现金流量类型"].ToString(), memo = dr["摘要"] == null ? "" : dr["摘要"].ToString(), auxiliary = dr["真正辅助核算"] == null ? "" : dr["真正辅助核算"].ToString();
                double units = dr["数量"] == null || string.IsNullOrEmpty(dr["数量"].ToString()) ? 0.0 : double.Parse(dr["数量"].ToString());
                double price = dr["单价"] == null || string.IsNullOrEmpty(dr["单价"].ToString()) ? 0.0 : double.Parse(dr["单价"].ToString());
                // Debit and credit are parsed here, before their format check further down, so a
                // non-numeric amount raises a FormatException from double.Parse instead of the row
                // message below.
                double valueD = dr["借方金额*"] == null || string.IsNullOrEmpty(dr["借方金额*"].ToString()) ? 0.0 : double.Parse(dr["借方金额*"].ToString());
                double valueC = dr["贷方金额*"] == null || string.IsNullOrEmpty(dr["贷方金额*"].ToString()) ? 0.0 : double.Parse(dr["贷方金额*"].ToString());
                // Accounts whose codes start with these prefixes cannot be imported through this
                // path.
                if (courseNo.StartsWith("1001") || courseNo.StartsWith("1002") || courseNo.StartsWith("1012"))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“科目编码*”对应的科目不允许导入。");
                }
                //考察科目明细账值是否存在
                utCourse course = CourseBll.GetCoursebyNo(courseNo);
                // The account name in the row must match the system name exactly, including case
                // and spacing.
                if (!course.cName.Equals(cName))
                {
                    throw new Exception("第" + (rowindex + 1).ToString() + "行科目编码相应科目名称与系统不一致。");
                }
                // course.Auxiliary is a comma-separated list of auxiliary type IDs. Wrapping it in
                // commas makes each test match a whole ID: "2,12" becomes ",2,12,", which contains
                // ",2," but not ",1,".
                if (course.Auxiliary != null && !string.IsNullOrWhiteSpace(course.Auxiliary.Replace(",", "")))
                {
                    // An account with auxiliary accounting needs at least one auxiliary column
                    // filled; otherwise the mismatch error below is thrown.
                    if (!string.IsNullOrEmpty(auxiNo) || !string.IsNullOrEmpty(depNo) || !string.IsNullOrEmpty(empNo) || !string.IsNullOrEmpty(proNo) || !string.IsNullOrEmpty(retNo) || !string.IsNullOrEmpty(invtNo) || !string.IsNullOrEmpty(cashType) || !string.IsNullOrEmpty(memo) || !string.IsNullOrEmpty(auxiliary))
                    {
                        // IDs 1 to 6 map to the auxiliary, department, personal, project,
                        // counterparty and inventory columns. Each listed ID's value must exist in
                        // that auxiliary type.
                        if (((",") + course.Auxiliary + (",")).Contains(",1,") && !AuxiliaryBll.IsExistAuxiliary(1L, auxiNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“辅助核算”项目不存在。");
                        }
                        if (((",") + course.Auxiliary + (",")).Contains(",2,") && !AuxiliaryBll.IsExistAuxiliary(2L, depNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“部门”辅助核算项目不存在。");
                        }
                        if (((",") + course.Auxiliary + (",")).Contains(",3,") && !AuxiliaryBll.IsExistAuxiliary(3L, empNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“个人”辅助核算项目不存在。");
                        }
                        if (((",") + course.Auxiliary + (",")).Contains(",4,") && !AuxiliaryBll.IsExistAuxiliary(4L, proNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“项目”辅助核算项目不存在。");
                        }
                        if (((",") + course.Auxiliary + (",")).Contains(",5,") && !AuxiliaryBll.IsExistAuxiliary(5L, retNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“往来单位”辅助核算项目不存在。");
                        }
                        if (((",") + course.Auxiliary + (",")).Contains(",6,") && !AuxiliaryBll.IsExistAuxiliary(6L, invtNo))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“存货”辅助核算项目不存在。");
                        }
                        // The cash-flow type ID is found by its memo text. A result of 0 means
                        // there is no such type, and the check is skipped. The row's cash-flow
                        // text is converted to a code before the existence check.
                        long vMemoID = AuxiliaryBll.GetIdByMemo("现金流量类型");
                        if (vMemoID != 0 && ((",") + course.Auxiliary + (",")).Contains("," + vMemoID + ","))
                        {
                            string vCSpecNo = AuxiliaryBll.GetCashflowAuxiByMemo(vMemoID, cashType);
                            if (!AuxiliaryBll.IsExistAuxiliary(vMemoID, vCSpecNo))
                            {
                                throw new Exception("第" + (rowindex + 1).ToString() + "行“现金流量类型”辅助核算项目不存在。");
                            }
                        }
                        // The memo text is looked up as an auxiliary type. When no type matches
                        // (0), the row fails only if the account lists ID 0.
                        vMemoID = AuxiliaryBll.GetIdByMemo(memo);
                        if (vMemoID == 0 && ((",") + course.Auxiliary + (",")).Contains("," + vMemoID + ","))
                        {
                            throw new Exception("第" + (rowindex + 1).ToString() + "行“摘要”辅助核算项目不存在。");
                        }
                        // When the memo names an auxiliary type the account uses, the value in the
                        // "真正辅助核算" column must exist in that type.
                        if (vMemoID != 0 && ((",") + course.Auxiliary + (",")).Contains("," + vMemoID + ","))
                        {
                            if (!AuxiliaryBll.IsExistAuxiliary(vMemoID, auxiliary))
                            {
                                throw new Exception("第" + (rowindex + 1).ToString() + "行“摘要”辅助核算项目不存在。");
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("第" + (rowindex + 1).ToString() + "行“辅助核算”项目与系统中科目设置不一致。");
                    }

                }
                else
                {
                    // An account without auxiliary accounting rejects any filled auxiliary column.
                    if (!string.IsNullOrEmpty(auxiNo) || !string.IsNullOrEmpty(depNo) || !string.IsNullOrEmpty(empNo) || !string.IsNullOrEmpty(proNo) || !string.IsNullOrEmpty(retNo) || !string.IsNullOrEmpty(invtNo) || !string.IsNullOrEmpty(cashType) || !string.IsNullOrEmpty(memo) || !string.IsNullOrEmpty(auxiliary))
                    {
                        throw new Exception("第" + (rowindex + 1).ToString() + "行“辅助核算”项目与系统中科目设置不一致。");
                    }

                }
                // For accounts with quantity accounting, quantity or price must be non-zero, and
                // quantity × price must equal the debit or the credit: 3 × 12.5 must match 37.5.
                // The decimal casts keep products such as 0.1 × 3 equal to 0.3, which double
                // arithmetic would miss.
                if (course.isNumAuxi == 1)
                {
                    if (units == 0 && price == 0)
                    {
                        throw new Exception("第" + (rowindex + 1).ToString() + "行“对应科目需要填写数量辅助核算”。");
                    }
                    else if (((decimal)units * (decimal)price != (decimal)valueC) && ((decimal)units * (decimal)price != (decimal)valueD))
                    {
                        throw new Exception("第" + (rowindex + 1).ToString() + "行“数量*单价”与科目发生额不相符。");
                    }

                }
                else if (units != 0 || price != 0)
                {
                    // Accounts without quantity accounting reject any non-zero quantity or price.
                    throw new Exception("第" + (rowindex + 1).ToString() + "行“对应科目不需要填写数量辅助核算”。");
                }

            }
            else
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“科目编码*”无效！");
            }

            // Each entry needs a debit or a credit amount. The next checks require the filled
            // amount to be numeric and forbid filling both.
            if ((dr["借方金额*"] == null || string.IsNullOrEmpty(dr["借方金额*"].ToString())) && (dr["贷方金额*"] == null || string.IsNullOrEmpty(dr["贷方金额*"].ToString())))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“借贷金额同时为空，分录无效”。");
            }
            if ((dr["借方金额*"] != null && !string.IsNullOrEmpty(dr["借方金额*"].ToString()) && !double.TryParse(dr["借方金额*"].ToString(), out dvalue)) || (dr["贷方金额*"] != null && !string.IsNullOrEmpty(dr["贷方金额*"].ToString()) && !double.TryParse(dr["贷方金额*"].ToString(), out dvalue)))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“借方金额或者贷方金额*”列为非法数字格式！");
            }
            if (dr["借方金额*"] != null && !string.IsNullOrEmpty(dr["借方金额*"].ToString()) && dr["贷方金额*"] != null && !string.IsNullOrEmpty(dr["贷方金额*"].ToString()))
            {
                throw new Exception("第" + (rowindex + 1).ToString() + "行“借贷金额列同时填有数值”。");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.beanButtonNew1 = new Bean.Windows.Controls.BeanButtonNew();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.beLoadName = new DevExpress.XtraEditors.ButtonEdit();
            this.beanButtonNew2 = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.beLoadName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Text = "导入";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "下载导入模板";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(53, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(537, 47);
            this.label2.TabIndex = 10;
            this.label2.Text = "请先下载导入模板，按模板中的格式填写数据并保存后，再选择该文件进行导入。";
            // 
            // beanButtonNew1
            // 
            this.beanButtonNew1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.beanButtonNew1.BackColor = System.Drawing.Color.Transparent;
            this.beanButtonNew1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.beanButtonNew1.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.beanButtonNew1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.beanButtonNew1.ForeColor = System.Drawing.Color.White;
            this.beanButtonNew1.HoverfontColor = System.Drawing.Color.White;
            this.beanButtonNew1.HoverImage = null;
            this.beanButtonNew1.IsUseTheme = true;
            this.beanButtonNew1.Location = new System.Drawing.Point(55, 147);
            this.beanButtonNew1.Name = "beanButtonNew1";
            this.beanButtonNew1.Size = new System.Drawing.Size(80, 30);
            this.beanButtonNew1.TabIndex = 0;
            this.beanButtonNew1.Text = "下载模板";
            this.beanButtonNew1.UseVisualStyleBackColor = false;
            this.beanButtonNew1.Click += new System.EventHandler(this.beLoadExampleName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 204);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "选择要导入的文件";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 233);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(179, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "请选择已填写好的Excel文件：";
            // 
            // beLoadName
            // 
            this.beLoadName.Location = new System.Drawing.Point(55, 258);
            this.beLoadName.Name = "beLoadName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.beLoadName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.beLoadName.Properties.Click += new System.EventHandler(this.BeanButtonNew1_Click);
            this.beLoadName.Size = new System.Drawing.Size(515, 20);
            this.beLoadName.TabIndex = 1;
            // 
            // beanButtonNew2
            // 
            this.beanButtonNew2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.beanButtonNew2.BackColor = System.Drawing.Color.Transparent;
            this.beanButtonNew2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.beanButtonNew2.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.beanButtonNew2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.beanButtonNew2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.beanButtonNew2.ForeColor = System.Drawing.Color.White;
            this.beanButtonNew2.HoverfontColor = System.Drawing.Color.White;
            this.beanButtonNew2.HoverImage = null;
            this.beanButtonNew2.IsUseTheme = true;
            this.beanButtonNew2.Location = new System.Drawing.Point(55, 301);
            this.beanButtonNew2.Name = "beanButtonNew2";
            this.beanButtonNew2.Size = new System.Drawing.Size(80, 30);
            this.beanButtonNew2.TabIndex = 2;
            this.beanButtonNew2.Text = "确定";
            this.beanButtonNew2.UseVisualStyleBackColor = false;
            this.beanButtonNew2.Click += new System.EventHandler(this.BeanButtonNew2_Click);
            // 
            // FrmLoadinExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 349);
            this.Controls.Add(this.beanButtonNew2);
            this.Controls.Add(this.beLoadName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.beanButtonNew1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmLoadinExcel";
            this.Text = "FrmLoadinExcel";
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.beanButtonNew1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.beLoadName, 0);
            this.Controls.SetChildIndex(this.beanButtonNew2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.beLoadName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
