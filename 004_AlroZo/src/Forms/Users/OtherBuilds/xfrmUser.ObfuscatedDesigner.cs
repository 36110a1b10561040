/*
 * Builds the user form: two button groups, a drag-and-drop tree, and two tabs of checked lists,
 * most sharing the ItemCheck handler VxlPow3AbEu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Bean.Windows.Forms
{
    public partial class xfrmUser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates every control and suspends layout before setting properties, then ends
        /// initialization and resumes layout once all are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.PMfPo2GqYKG = new DevExpress.XtraEditors.GroupControl();
            this.QeNPdiu0S2a = new Bean.Windows.Controls.BeanButtonNew();
            this.HTRPoB7bHpZ = new Bean.Windows.Controls.BeanButtonNew();
            this.x7EPoCxOEBx = new Bean.Windows.Controls.BeanButtonNew();
            this.JvgPoexEfAX = new Bean.Windows.Controls.BeanButtonNew();
            this.BR3PogmL8pi = new DevExpress.XtraEditors.GroupControl();
            this.pCAPo1goMPN = new Bean.Windows.Controls.BeanButtonNew();
            this.LOtPoSh0Gtx = new Bean.Windows.Controls.BeanButtonNew();
            this.Ix2PoqYMQ3w = new Bean.Windows.Controls.BeanButtonNew();
            this.VdhPoGXXfk8 = new DevExpress.XtraEditors.GroupControl();
            this.jYRPdwjvEfo = new DevExpress.XtraEditors.CheckEdit();
            this.zATPoAxqvq3 = new System.Windows.Forms.Panel();
            this.cFMPdXuXeK4 = new DevExpress.XtraEditors.GroupControl();
            this.Ae4PdmpZ5ca = new DevExpress.XtraEditors.LabelControl();
            this.JxbPdgsuRbZ = new DevExpress.XtraEditors.CheckEdit();
            this.kqCPdeDnXHW = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.wvIPdEPmUnV = new DevExpress.XtraEditors.LabelControl();
            this.VWvPdpCH3Jb = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.GSePds97JfE = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.XT1PdakuI2f = new DevExpress.XtraEditors.LabelControl();
            this.xCuPd2wRVdG = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Ek1Pd135oci = new DevExpress.XtraEditors.LabelControl();
            this.QrgPdBoTYay = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Gv2PdMIJgDn = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.R9WPdQI9AOS = new DevExpress.XtraEditors.LabelControl();
            this.HPcPdCOiiWR = new DevExpress.XtraEditors.LabelControl();
            this.fnkPdFEAl9d = new DevExpress.XtraEditors.GroupControl();
            this.I5bPQPp0wYe = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.k8CPQEFO0Ep = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.CUFPdKYnRCh = new DevExpress.XtraEditors.LabelControl();
            this.PxsPdrXiiMS = new DevExpress.XtraEditors.CheckEdit();
            this.mbIPdDQNUup = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.FjePdILWRUe = new DevExpress.XtraEditors.LabelControl();
            this.M6YPdhxHkpJ = new DevExpress.XtraEditors.LabelControl();
            this.Dk6Pd8MRe8S = new DevExpress.XtraEditors.LabelControl();
            this.gMmPQbSSuXE = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.OQgPdGPOZAJ = new DevExpress.XtraEditors.GroupControl();
            this.kUEPdAEwCrK = new DevExpress.XtraEditors.LabelControl();
            this.jHZPdnwnRBT = new DevExpress.XtraEditors.CheckEdit();
            this.FXPPdNqJOwx = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.ts4PdUmSrf1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.j8TPdLLGHRE = new DevExpress.XtraEditors.LabelControl();
            this.rY9PdZ8n2H3 = new DevExpress.XtraEditors.LabelControl();
            this.FsQPd3iLKR0 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cQpPdjngku3 = new DevExpress.XtraEditors.LabelControl();
            this.Iv1PdOlnvZL = new DevExpress.XtraEditors.LabelControl();
            this.e6ePdRcHxU5 = new DevExpress.XtraEditors.LabelControl();
            this.tJ0PdutDdsx = new DevExpress.XtraEditors.LabelControl();
            this.FO4PQVDSu4Z = new DevExpress.XtraEditors.LabelControl();
            this.O4NPdH4ltQ6 = new DevExpress.XtraEditors.LabelControl();
            this.NS6PQcMgDZd = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.mUsPdzMBRbf = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.HB5PQWONoTT = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.RgbPd66bvmH = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.nniPdtiUdxl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.CYuPd0r6SNt = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.zjmPdSFjNiW = new DevExpress.XtraEditors.GroupControl();
            this.jUOPQyPak6P = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.sdAPQ7wlTCl = new DevExpress.XtraEditors.LabelControl();
            this.Bt4PQ4XLYsU = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Fn4PQxksE9I = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.kTnPQkfSCsw = new DevExpress.XtraEditors.LabelControl();
            this.aglPQT0mSof = new DevExpress.XtraEditors.CheckEdit();
            this.UswPdq3l3Ws = new DevExpress.XtraEditors.LabelControl();
            this.y5IPdbSipxK = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.k3WPdP6ihhK = new DevExpress.XtraEditors.LabelControl();
            this.OspPdTCBGDP = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.nmRPotYn74b = new DevExpress.XtraEditors.LabelControl();
            this.B3sPdf4Oafl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Mo1Po0dDnVJ = new DevExpress.XtraEditors.LabelControl();
            this.BtYPd5RjL2E = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lrOPoKTJXAi = new DevExpress.XtraEditors.LabelControl();
            this.g1jPd4fdTJS = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.FskPoXZSmIM = new DevExpress.XtraEditors.LabelControl();
            this.alXPdyKkr9P = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.BF5PoFAU1OO = new DevExpress.XtraEditors.LabelControl();
            this.uPYPd7b30Tn = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.eQ0PomtJ7QR = new DevExpress.XtraEditors.LabelControl();
            this.RlpPddPfkSt = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txJPdoDnsBw = new DevExpress.XtraEditors.LabelControl();
            this.w8lPdxxCDoX = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.SnYPdkC74xq = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Ca5PdVtyKJo = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.iXMPdWsFMcA = new DevExpress.XtraEditors.LabelControl();
            this.m8OPozpXA9c = new DevExpress.XtraEditors.LabelControl();
            this.pJ7Po6XPvyg = new DevExpress.XtraEditors.LabelControl();
            this.mYgPdcqoyUc = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.KDEPQ5DZ1PB = new DevExpress.XtraEditors.LabelControl();
            this.W0nPdl8Xtsg = new DevExpress.XtraEditors.GroupControl();
            this.JylPd9rpnLQ = new DevExpress.XtraEditors.TextEdit();
            this.n7pPdvJQVpr = new Bean.Windows.Controls.BeanButtonNew();
            this.TRVPdJWQZLy = new Bean.Windows.Controls.BeanButtonNew();
            this.iEwPdYcnKyG = new System.Windows.Forms.TreeView();
            this.d2ZPQpHubWJ = new DevExpress.XtraTab.XtraTabControl();
            this.bBhPQoCrmAN = new DevExpress.XtraTab.XtraTabPage();
            this.ph9PQQXoX82 = new System.Windows.Forms.Panel();
            this.fqyPQNo6QeW = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.oRvPQdsb930 = new DevExpress.XtraTab.XtraTabPage();

            ((System.ComponentModel.ISupportInitialize)(this.PMfPo2GqYKG)).BeginInit();
            this.PMfPo2GqYKG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BR3PogmL8pi)).BeginInit();
            this.BR3PogmL8pi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VdhPoGXXfk8)).BeginInit();
            this.VdhPoGXXfk8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jYRPdwjvEfo.Properties)).BeginInit();
            this.zATPoAxqvq3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFMPdXuXeK4)).BeginInit();
            this.cFMPdXuXeK4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JxbPdgsuRbZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kqCPdeDnXHW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VWvPdpCH3Jb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSePds97JfE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCuPd2wRVdG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QrgPdBoTYay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gv2PdMIJgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fnkPdFEAl9d)).BeginInit();
            this.fnkPdFEAl9d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.I5bPQPp0wYe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8CPQEFO0Ep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PxsPdrXiiMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mbIPdDQNUup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMmPQbSSuXE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OQgPdGPOZAJ)).BeginInit();
            this.OQgPdGPOZAJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jHZPdnwnRBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FXPPdNqJOwx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts4PdUmSrf1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FsQPd3iLKR0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NS6PQcMgDZd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsPdzMBRbf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HB5PQWONoTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RgbPd66bvmH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nniPdtiUdxl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CYuPd0r6SNt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjmPdSFjNiW)).BeginInit();
            this.zjmPdSFjNiW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jUOPQyPak6P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bt4PQ4XLYsU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fn4PQxksE9I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aglPQT0mSof.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y5IPdbSipxK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OspPdTCBGDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B3sPdf4Oafl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtYPd5RjL2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1jPd4fdTJS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alXPdyKkr9P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPYPd7b30Tn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RlpPddPfkSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.w8lPdxxCDoX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SnYPdkC74xq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ca5PdVtyKJo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mYgPdcqoyUc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.W0nPdl8Xtsg)).BeginInit();
            this.W0nPdl8Xtsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JylPd9rpnLQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2ZPQpHubWJ)).BeginInit();
            this.d2ZPQpHubWJ.SuspendLayout();
            this.bBhPQoCrmAN.SuspendLayout();
            this.ph9PQQXoX82.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fqyPQNo6QeW)).BeginInit();
            this.oRvPQdsb930.SuspendLayout();
            this.SuspendLayout();
            // 
            // PMfPo2GqYKG
            // 
            this.PMfPo2GqYKG.AppearanceCaption.Options.UseTextOptions = true;
            this.PMfPo2GqYKG.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PMfPo2GqYKG.Controls.Add(this.QeNPdiu0S2a);
            this.PMfPo2GqYKG.Controls.Add(this.HTRPoB7bHpZ);
            this.PMfPo2GqYKG.Controls.Add(this.x7EPoCxOEBx);
            this.PMfPo2GqYKG.Controls.Add(this.JvgPoexEfAX);
            this.PMfPo2GqYKG.Location = new System.Drawing.Point(3, 13);
            this.PMfPo2GqYKG.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91846);
            this.PMfPo2GqYKG.Size = new System.Drawing.Size(95, 207);
            this.PMfPo2GqYKG.TabIndex = 1;
            this.PMfPo2GqYKG.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91134);
            // 
            // QeNPdiu0S2a
            // 
            this.QeNPdiu0S2a.BackColor = System.Drawing.Color.Transparent;
            this.QeNPdiu0S2a.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.QeNPdiu0S2a.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.QeNPdiu0S2a.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.QeNPdiu0S2a.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.QeNPdiu0S2a.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.QeNPdiu0S2a.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.QeNPdiu0S2a.ForeColor = System.Drawing.Color.White;
            this.QeNPdiu0S2a.HoverfontColor = System.Drawing.Color.White;
            this.QeNPdiu0S2a.HoverImage = null;
            this.QeNPdiu0S2a.IsUseTheme = true;
            this.QeNPdiu0S2a.Location = new System.Drawing.Point(13, 167);
            this.QeNPdiu0S2a.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91862);
            this.QeNPdiu0S2a.Size = new System.Drawing.Size(68, 28);
            this.QeNPdiu0S2a.TabIndex = 3;
            this.QeNPdiu0S2a.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91626);
            this.QeNPdiu0S2a.UseVisualStyleBackColor = false;
            this.QeNPdiu0S2a.Click += new System.EventHandler(this.g53PouIXoUX);
            // 
            // HTRPoB7bHpZ
            // 
            this.HTRPoB7bHpZ.BackColor = System.Drawing.Color.Transparent;
            this.HTRPoB7bHpZ.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.HTRPoB7bHpZ.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.HTRPoB7bHpZ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.HTRPoB7bHpZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.HTRPoB7bHpZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HTRPoB7bHpZ.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.HTRPoB7bHpZ.ForeColor = System.Drawing.Color.White;
            this.HTRPoB7bHpZ.HoverfontColor = System.Drawing.Color.White;
            this.HTRPoB7bHpZ.HoverImage = null;
            this.HTRPoB7bHpZ.IsUseTheme = true;
            this.HTRPoB7bHpZ.Location = new System.Drawing.Point(13, 103);
            this.HTRPoB7bHpZ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91886);
            this.HTRPoB7bHpZ.Size = new System.Drawing.Size(68, 28);
            this.HTRPoB7bHpZ.TabIndex = 2;
            this.HTRPoB7bHpZ.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910);
            this.HTRPoB7bHpZ.UseVisualStyleBackColor = false;
            this.HTRPoB7bHpZ.Click += new System.EventHandler(this.iZWPoM4rSOi);
            // 
            // x7EPoCxOEBx
            // 
            this.x7EPoCxOEBx.BackColor = System.Drawing.Color.Transparent;
            this.x7EPoCxOEBx.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.x7EPoCxOEBx.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.x7EPoCxOEBx.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.x7EPoCxOEBx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.x7EPoCxOEBx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.x7EPoCxOEBx.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.x7EPoCxOEBx.ForeColor = System.Drawing.Color.White;
            this.x7EPoCxOEBx.HoverfontColor = System.Drawing.Color.White;
            this.x7EPoCxOEBx.HoverImage = null;
            this.x7EPoCxOEBx.IsUseTheme = true;
            this.x7EPoCxOEBx.Location = new System.Drawing.Point(13, 70);
            this.x7EPoCxOEBx.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91922);
            this.x7EPoCxOEBx.Size = new System.Drawing.Size(68, 28);
            this.x7EPoCxOEBx.TabIndex = 1;
            this.x7EPoCxOEBx.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91948);
            this.x7EPoCxOEBx.UseVisualStyleBackColor = false;
            this.x7EPoCxOEBx.Click += new System.EventHandler(this.TJxPoVX4g8Y);
            // 
            // JvgPoexEfAX
            // 
            this.JvgPoexEfAX.BackColor = System.Drawing.Color.Transparent;
            this.JvgPoexEfAX.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.JvgPoexEfAX.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.JvgPoexEfAX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.JvgPoexEfAX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.JvgPoexEfAX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.JvgPoexEfAX.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.JvgPoexEfAX.ForeColor = System.Drawing.Color.White;
            this.JvgPoexEfAX.HoverfontColor = System.Drawing.Color.White;
            this.JvgPoexEfAX.HoverImage = null;
            this.JvgPoexEfAX.IsUseTheme = true;
            this.JvgPoexEfAX.Location = new System.Drawing.Point(13, 37);
            this.JvgPoexEfAX.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91960);
            this.JvgPoexEfAX.Size = new System.Drawing.Size(68, 28);
            this.JvgPoexEfAX.TabIndex = 0;
            this.JvgPoexEfAX.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550);
            this.JvgPoexEfAX.UseVisualStyleBackColor = false;
            this.JvgPoexEfAX.Click += new System.EventHandler(this.AiHPoknmV9b);
            // 
            // BR3PogmL8pi
            // 
            this.BR3PogmL8pi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BR3PogmL8pi.AppearanceCaption.Options.UseTextOptions = true;
            this.BR3PogmL8pi.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BR3PogmL8pi.Controls.Add(this.pCAPo1goMPN);
            this.BR3PogmL8pi.Controls.Add(this.LOtPoSh0Gtx);
            this.BR3PogmL8pi.Controls.Add(this.Ix2PoqYMQ3w);
            this.BR3PogmL8pi.Location = new System.Drawing.Point(3, 237);
            this.BR3PogmL8pi.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91984);
            this.BR3PogmL8pi.Size = new System.Drawing.Size(95, 311);
            this.BR3PogmL8pi.TabIndex = 1;
            this.BR3PogmL8pi.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(22652);
            // 
            // pCAPo1goMPN
            // 
            this.pCAPo1goMPN.BackColor = System.Drawing.Color.Transparent;
            this.pCAPo1goMPN.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.pCAPo1goMPN.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.pCAPo1goMPN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.pCAPo1goMPN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.pCAPo1goMPN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pCAPo1goMPN.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.pCAPo1goMPN.ForeColor = System.Drawing.Color.White;
            this.pCAPo1goMPN.HoverfontColor = System.Drawing.Color.White;
            this.pCAPo1goMPN.HoverImage = null;
            this.pCAPo1goMPN.IsUseTheme = true;
            this.pCAPo1goMPN.Location = new System.Drawing.Point(13, 103);
            this.pCAPo1goMPN.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92002);
            this.pCAPo1goMPN.Size = new System.Drawing.Size(68, 28);
            this.pCAPo1goMPN.TabIndex = 6;
            this.pCAPo1goMPN.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92028);
            this.pCAPo1goMPN.UseVisualStyleBackColor = false;
            this.pCAPo1goMPN.Click += new System.EventHandler(this.VTxPosZp7iH);
            // 
            // LOtPoSh0Gtx
            // 
            this.LOtPoSh0Gtx.BackColor = System.Drawing.Color.Transparent;
            this.LOtPoSh0Gtx.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.LOtPoSh0Gtx.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.LOtPoSh0Gtx.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.LOtPoSh0Gtx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.LOtPoSh0Gtx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LOtPoSh0Gtx.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.LOtPoSh0Gtx.ForeColor = System.Drawing.Color.White;
            this.LOtPoSh0Gtx.HoverfontColor = System.Drawing.Color.White;
            this.LOtPoSh0Gtx.HoverImage = null;
            this.LOtPoSh0Gtx.IsUseTheme = true;
            this.LOtPoSh0Gtx.Location = new System.Drawing.Point(13, 70);
            this.LOtPoSh0Gtx.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92038);
            this.LOtPoSh0Gtx.Size = new System.Drawing.Size(68, 28);
            this.LOtPoSh0Gtx.TabIndex = 5;
            this.LOtPoSh0Gtx.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92068);
            this.LOtPoSh0Gtx.UseVisualStyleBackColor = false;
            this.LOtPoSh0Gtx.Click += new System.EventHandler(this.rK7PocN0kI3);
            // 
            // Ix2PoqYMQ3w
            // 
            this.Ix2PoqYMQ3w.BackColor = System.Drawing.Color.Transparent;
            this.Ix2PoqYMQ3w.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.Ix2PoqYMQ3w.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.Ix2PoqYMQ3w.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.Ix2PoqYMQ3w.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.Ix2PoqYMQ3w.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ix2PoqYMQ3w.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.Ix2PoqYMQ3w.ForeColor = System.Drawing.Color.White;
            this.Ix2PoqYMQ3w.HoverfontColor = System.Drawing.Color.White;
            this.Ix2PoqYMQ3w.HoverImage = null;
            this.Ix2PoqYMQ3w.IsUseTheme = true;
            this.Ix2PoqYMQ3w.Location = new System.Drawing.Point(13, 37);
            this.Ix2PoqYMQ3w.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92078);
            this.Ix2PoqYMQ3w.Size = new System.Drawing.Size(68, 28);
            this.Ix2PoqYMQ3w.TabIndex = 4;
            this.Ix2PoqYMQ3w.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92104);
            this.Ix2PoqYMQ3w.UseVisualStyleBackColor = false;
            this.Ix2PoqYMQ3w.Click += new System.EventHandler(this.GtYPoxGhhTA);
            // 
            // VdhPoGXXfk8
            // 
            this.VdhPoGXXfk8.Appearance.BackColor = System.Drawing.Color.White;
            this.VdhPoGXXfk8.Appearance.Options.UseBackColor = true;
            this.VdhPoGXXfk8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.VdhPoGXXfk8.Controls.Add(this.jYRPdwjvEfo);
            this.VdhPoGXXfk8.Controls.Add(this.zATPoAxqvq3);
            this.VdhPoGXXfk8.Dock = DockStyle.Fill;
            this.VdhPoGXXfk8.Location = new System.Drawing.Point(0, 0);
            this.VdhPoGXXfk8.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(19192);
            this.VdhPoGXXfk8.Size = new System.Drawing.Size(559, 511);
            this.VdhPoGXXfk8.TabIndex = 1;
            this.VdhPoGXXfk8.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92114);
            // 
            // jYRPdwjvEfo
            // 
            this.jYRPdwjvEfo.Location = new System.Drawing.Point(412, -1);
            this.jYRPdwjvEfo.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92128);
            this.jYRPdwjvEfo.Properties.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92144);
            this.jYRPdwjvEfo.Size = new System.Drawing.Size(75, 19);
            this.jYRPdwjvEfo.TabIndex = 1;
            this.jYRPdwjvEfo.CheckedChanged += new System.EventHandler(this.qWSPoN0urfQ);
            // 
            // zATPoAxqvq3
            // 
            this.zATPoAxqvq3.AutoScroll = true;
            this.zATPoAxqvq3.Controls.Add(this.cFMPdXuXeK4);
            this.zATPoAxqvq3.Controls.Add(this.fnkPdFEAl9d);
            this.zATPoAxqvq3.Controls.Add(this.OQgPdGPOZAJ);
            this.zATPoAxqvq3.Controls.Add(this.zjmPdSFjNiW);
            this.zATPoAxqvq3.Dock = DockStyle.Fill;
            this.zATPoAxqvq3.Location = new System.Drawing.Point(2, 21);
            this.zATPoAxqvq3.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92156);
            this.zATPoAxqvq3.Size = new System.Drawing.Size(555, 488);
            this.zATPoAxqvq3.TabIndex = 0;
            this.zATPoAxqvq3.Paint += new PaintEventHandler(this.TP0PoQLrpft);
            // 
            // cFMPdXuXeK4
            // 
            this.cFMPdXuXeK4.Appearance.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.cFMPdXuXeK4.Appearance.Options.UseBorderColor = true;
            this.cFMPdXuXeK4.AppearanceCaption.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.cFMPdXuXeK4.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.cFMPdXuXeK4.AppearanceCaption.Options.UseFont = true;
            this.cFMPdXuXeK4.AppearanceCaption.Options.UseForeColor = true;
            this.cFMPdXuXeK4.Controls.Add(this.Ae4PdmpZ5ca);
            this.cFMPdXuXeK4.Controls.Add(this.JxbPdgsuRbZ);
            this.cFMPdXuXeK4.Controls.Add(this.kqCPdeDnXHW);
            this.cFMPdXuXeK4.Controls.Add(this.wvIPdEPmUnV);
            this.cFMPdXuXeK4.Controls.Add(this.VWvPdpCH3Jb);
            this.cFMPdXuXeK4.Controls.Add(this.GSePds97JfE);
            this.cFMPdXuXeK4.Controls.Add(this.XT1PdakuI2f);
            this.cFMPdXuXeK4.Controls.Add(this.xCuPd2wRVdG);
            this.cFMPdXuXeK4.Controls.Add(this.Ek1Pd135oci);
            this.cFMPdXuXeK4.Controls.Add(this.QrgPdBoTYay);
            this.cFMPdXuXeK4.Controls.Add(this.Gv2PdMIJgDn);
            this.cFMPdXuXeK4.Controls.Add(this.R9WPdQI9AOS);
            this.cFMPdXuXeK4.Controls.Add(this.HPcPdCOiiWR);
            this.cFMPdXuXeK4.Location = new System.Drawing.Point(18, 902);
            this.cFMPdXuXeK4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cFMPdXuXeK4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cFMPdXuXeK4.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92174);
            this.cFMPdXuXeK4.Size = new System.Drawing.Size(488, 208);
            this.cFMPdXuXeK4.TabIndex = 11;
            this.cFMPdXuXeK4.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92196);
            // 
            // Ae4PdmpZ5ca
            // 
            this.Ae4PdmpZ5ca.Location = new System.Drawing.Point(15, 36);
            this.Ae4PdmpZ5ca.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41670);
            this.Ae4PdmpZ5ca.Size = new System.Drawing.Size(80, 14);
            this.Ae4PdmpZ5ca.TabIndex = 4;
            this.Ae4PdmpZ5ca.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92212);
            // 
            // JxbPdgsuRbZ
            // 
            this.JxbPdgsuRbZ.Location = new System.Drawing.Point(106, 2);
            this.JxbPdgsuRbZ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92236);
            this.JxbPdgsuRbZ.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.JxbPdgsuRbZ.Properties.Appearance.Options.UseBackColor = true;
            this.JxbPdgsuRbZ.Properties.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92144);
            this.JxbPdgsuRbZ.Size = new System.Drawing.Size(53, 19);
            this.JxbPdgsuRbZ.TabIndex = 1;
            this.JxbPdgsuRbZ.CheckedChanged += new System.EventHandler(this.uhbPo5yeycF);
            // 
            // kqCPdeDnXHW
            // 
            this.kqCPdeDnXHW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kqCPdeDnXHW.CheckOnClick = true;
            this.kqCPdeDnXHW.ColumnWidth = 75;
            this.kqCPdeDnXHW.ItemHeight = 22;
            this.kqCPdeDnXHW.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(20082)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(31064)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(8512)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2026)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12430))});
            this.kqCPdeDnXHW.Location = new System.Drawing.Point(102, 32);
            this.kqCPdeDnXHW.MultiColumn = true;
            this.kqCPdeDnXHW.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92250);
            this.kqCPdeDnXHW.Size = new System.Drawing.Size(378, 21);
            this.kqCPdeDnXHW.TabIndex = 0;
            this.kqCPdeDnXHW.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // wvIPdEPmUnV
            // 
            this.wvIPdEPmUnV.Location = new System.Drawing.Point(15, 67);
            this.wvIPdEPmUnV.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(42070);
            this.wvIPdEPmUnV.Size = new System.Drawing.Size(80, 14);
            this.wvIPdEPmUnV.TabIndex = 1;
            this.wvIPdEPmUnV.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92266);
            // 
            // VWvPdpCH3Jb
            // 
            this.VWvPdpCH3Jb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.VWvPdpCH3Jb.CheckOnClick = true;
            this.VWvPdpCH3Jb.ColumnWidth = 75;
            this.VWvPdpCH3Jb.ItemHeight = 22;
            this.VWvPdpCH3Jb.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910))});
            this.VWvPdpCH3Jb.Location = new System.Drawing.Point(101, 63);
            this.VWvPdpCH3Jb.MultiColumn = true;
            this.VWvPdpCH3Jb.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92302);
            this.VWvPdpCH3Jb.Size = new System.Drawing.Size(381, 26);
            this.VWvPdpCH3Jb.TabIndex = 0;
            this.VWvPdpCH3Jb.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // GSePds97JfE
            // 
            this.GSePds97JfE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GSePds97JfE.CheckOnClick = true;
            this.GSePds97JfE.ColumnWidth = 86;
            this.GSePds97JfE.ItemHeight = 25;
            this.GSePds97JfE.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.GSePds97JfE.Location = new System.Drawing.Point(101, 94);
            this.GSePds97JfE.MultiColumn = true;
            this.GSePds97JfE.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92328);
            this.GSePds97JfE.Size = new System.Drawing.Size(348, 51);
            this.GSePds97JfE.TabIndex = 0;
            this.GSePds97JfE.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // XT1PdakuI2f
            // 
            this.XT1PdakuI2f.Location = new System.Drawing.Point(15, 99);
            this.XT1PdakuI2f.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40802);
            this.XT1PdakuI2f.Size = new System.Drawing.Size(80, 14);
            this.XT1PdakuI2f.TabIndex = 1;
            this.XT1PdakuI2f.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92344);
            // 
            // xCuPd2wRVdG
            // 
            this.xCuPd2wRVdG.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xCuPd2wRVdG.CheckOnClick = true;
            this.xCuPd2wRVdG.ColumnWidth = 75;
            this.xCuPd2wRVdG.ItemHeight = 22;
            this.xCuPd2wRVdG.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92368)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92380)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92390))});
            this.xCuPd2wRVdG.Location = new System.Drawing.Point(101, 145);
            this.xCuPd2wRVdG.MultiColumn = true;
            this.xCuPd2wRVdG.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92402);
            this.xCuPd2wRVdG.Size = new System.Drawing.Size(327, 21);
            this.xCuPd2wRVdG.TabIndex = 0;
            this.xCuPd2wRVdG.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // Ek1Pd135oci
            // 
            this.Ek1Pd135oci.Location = new System.Drawing.Point(14, 147);
            this.Ek1Pd135oci.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(324);
            this.Ek1Pd135oci.Size = new System.Drawing.Size(80, 14);
            this.Ek1Pd135oci.TabIndex = 1;
            this.Ek1Pd135oci.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92418);
            // 
            // QrgPdBoTYay
            // 
            this.QrgPdBoTYay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.QrgPdBoTYay.CheckOnClick = true;
            this.QrgPdBoTYay.ColumnWidth = 75;
            this.QrgPdBoTYay.ItemHeight = 22;
            this.QrgPdBoTYay.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910))});
            this.QrgPdBoTYay.Location = new System.Drawing.Point(119, 174);
            this.QrgPdBoTYay.MultiColumn = true;
            this.QrgPdBoTYay.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92442);
            this.QrgPdBoTYay.Size = new System.Drawing.Size(309, 21);
            this.QrgPdBoTYay.TabIndex = 2;
            this.QrgPdBoTYay.Visible = false;
            this.QrgPdBoTYay.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // Gv2PdMIJgDn
            // 
            this.Gv2PdMIJgDn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gv2PdMIJgDn.CheckOnClick = true;
            this.Gv2PdMIJgDn.ColumnWidth = 75;
            this.Gv2PdMIJgDn.ItemHeight = 22;
            this.Gv2PdMIJgDn.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.Gv2PdMIJgDn.Location = new System.Drawing.Point(101, 164);
            this.Gv2PdMIJgDn.MultiColumn = true;
            this.Gv2PdMIJgDn.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92458);
            this.Gv2PdMIJgDn.Size = new System.Drawing.Size(355, 44);
            this.Gv2PdMIJgDn.TabIndex = 0;
            this.Gv2PdMIJgDn.Visible = false;
            this.Gv2PdMIJgDn.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // R9WPdQI9AOS
            // 
            this.R9WPdQI9AOS.Location = new System.Drawing.Point(14, 175);
            this.R9WPdQI9AOS.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40286);
            this.R9WPdQI9AOS.Size = new System.Drawing.Size(80, 14);
            this.R9WPdQI9AOS.TabIndex = 1;
            this.R9WPdQI9AOS.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92474);
            this.R9WPdQI9AOS.Visible = false;
            // 
            // HPcPdCOiiWR
            // 
            this.HPcPdCOiiWR.Location = new System.Drawing.Point(15, 192);
            this.HPcPdCOiiWR.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(42018);
            this.HPcPdCOiiWR.Size = new System.Drawing.Size(80, 14);
            this.HPcPdCOiiWR.TabIndex = 4;
            this.HPcPdCOiiWR.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92498);
            this.HPcPdCOiiWR.Visible = false;
            // 
            // fnkPdFEAl9d
            // 
            this.fnkPdFEAl9d.Appearance.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.fnkPdFEAl9d.Appearance.Options.UseBorderColor = true;
            this.fnkPdFEAl9d.AppearanceCaption.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.fnkPdFEAl9d.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.fnkPdFEAl9d.AppearanceCaption.Options.UseFont = true;
            this.fnkPdFEAl9d.AppearanceCaption.Options.UseForeColor = true;
            this.fnkPdFEAl9d.Controls.Add(this.I5bPQPp0wYe);
            this.fnkPdFEAl9d.Controls.Add(this.k8CPQEFO0Ep);
            this.fnkPdFEAl9d.Controls.Add(this.CUFPdKYnRCh);
            this.fnkPdFEAl9d.Controls.Add(this.PxsPdrXiiMS);
            this.fnkPdFEAl9d.Controls.Add(this.mbIPdDQNUup);
            this.fnkPdFEAl9d.Controls.Add(this.FjePdILWRUe);
            this.fnkPdFEAl9d.Controls.Add(this.M6YPdhxHkpJ);
            this.fnkPdFEAl9d.Controls.Add(this.Dk6Pd8MRe8S);
            this.fnkPdFEAl9d.Controls.Add(this.gMmPQbSSuXE);
            this.fnkPdFEAl9d.Location = new System.Drawing.Point(18, 736);
            this.fnkPdFEAl9d.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.fnkPdFEAl9d.LookAndFeel.UseDefaultLookAndFeel = false;
            this.fnkPdFEAl9d.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92518);
            this.fnkPdFEAl9d.Size = new System.Drawing.Size(488, 158);
            this.fnkPdFEAl9d.TabIndex = 10;
            this.fnkPdFEAl9d.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92538);
            // 
            // I5bPQPp0wYe
            // 
            this.I5bPQPp0wYe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.I5bPQPp0wYe.CheckOnClick = true;
            this.I5bPQPp0wYe.ColumnWidth = 75;
            this.I5bPQPp0wYe.ItemHeight = 20;
            this.I5bPQPp0wYe.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.I5bPQPp0wYe.Location = new System.Drawing.Point(102, 74);
            this.I5bPQPp0wYe.MultiColumn = true;
            this.I5bPQPp0wYe.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92554);
            this.I5bPQPp0wYe.Size = new System.Drawing.Size(247, 21);
            this.I5bPQPp0wYe.TabIndex = 0;
            this.I5bPQPp0wYe.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // k8CPQEFO0Ep
            // 
            this.k8CPQEFO0Ep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.k8CPQEFO0Ep.CheckOnClick = true;
            this.k8CPQEFO0Ep.ColumnWidth = 75;
            this.k8CPQEFO0Ep.ItemHeight = 20;
            this.k8CPQEFO0Ep.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.k8CPQEFO0Ep.Location = new System.Drawing.Point(102, 95);
            this.k8CPQEFO0Ep.MultiColumn = true;
            this.k8CPQEFO0Ep.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92570);
            this.k8CPQEFO0Ep.Size = new System.Drawing.Size(247, 21);
            this.k8CPQEFO0Ep.TabIndex = 0;
            this.k8CPQEFO0Ep.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // CUFPdKYnRCh
            // 
            this.CUFPdKYnRCh.Location = new System.Drawing.Point(15, 40);
            this.CUFPdKYnRCh.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(89042);
            this.CUFPdKYnRCh.Size = new System.Drawing.Size(80, 14);
            this.CUFPdKYnRCh.TabIndex = 3;
            this.CUFPdKYnRCh.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92586);
            // 
            // PxsPdrXiiMS
            // 
            this.PxsPdrXiiMS.Location = new System.Drawing.Point(106, 2);
            this.PxsPdrXiiMS.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92610);
            this.PxsPdrXiiMS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.PxsPdrXiiMS.Properties.Appearance.Options.UseBackColor = true;
            this.PxsPdrXiiMS.Properties.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92144);
            this.PxsPdrXiiMS.Size = new System.Drawing.Size(54, 19);
            this.PxsPdrXiiMS.TabIndex = 1;
            this.PxsPdrXiiMS.CheckedChanged += new System.EventHandler(this.pgHPo49Ah5A);
            // 
            // mbIPdDQNUup
            // 
            this.mbIPdDQNUup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mbIPdDQNUup.CheckOnClick = true;
            this.mbIPdDQNUup.ColumnWidth = 86;
            this.mbIPdDQNUup.ItemHeight = 25;
            this.mbIPdDQNUup.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92630)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(32826)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(31656)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(58404))});
            this.mbIPdDQNUup.Location = new System.Drawing.Point(103, 36);
            this.mbIPdDQNUup.MultiColumn = true;
            this.mbIPdDQNUup.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92644);
            this.mbIPdDQNUup.Size = new System.Drawing.Size(359, 21);
            this.mbIPdDQNUup.TabIndex = 0;
            this.mbIPdDQNUup.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // FjePdILWRUe
            // 
            this.FjePdILWRUe.Location = new System.Drawing.Point(10, 74);
            this.FjePdILWRUe.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40638);
            this.FjePdILWRUe.Size = new System.Drawing.Size(96, 14);
            this.FjePdILWRUe.TabIndex = 1;
            this.FjePdILWRUe.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92660);
            // 
            // M6YPdhxHkpJ
            // 
            this.M6YPdhxHkpJ.Location = new System.Drawing.Point(10, 94);
            this.M6YPdhxHkpJ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41022);
            this.M6YPdhxHkpJ.Size = new System.Drawing.Size(96, 14);
            this.M6YPdhxHkpJ.TabIndex = 1;
            this.M6YPdhxHkpJ.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92680);
            // 
            // Dk6Pd8MRe8S
            // 
            this.Dk6Pd8MRe8S.Location = new System.Drawing.Point(11, 114);
            this.Dk6Pd8MRe8S.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41176);
            this.Dk6Pd8MRe8S.Size = new System.Drawing.Size(84, 14);
            this.Dk6Pd8MRe8S.TabIndex = 1;
            this.Dk6Pd8MRe8S.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92700);
            // 
            // gMmPQbSSuXE
            // 
            this.gMmPQbSSuXE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gMmPQbSSuXE.CheckOnClick = true;
            this.gMmPQbSSuXE.ColumnWidth = 75;
            this.gMmPQbSSuXE.ItemHeight = 20;
            this.gMmPQbSSuXE.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.gMmPQbSSuXE.Location = new System.Drawing.Point(102, 114);
            this.gMmPQbSSuXE.MultiColumn = true;
            this.gMmPQbSSuXE.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92718);
            this.gMmPQbSSuXE.Size = new System.Drawing.Size(247, 21);
            this.gMmPQbSSuXE.TabIndex = 0;
            this.gMmPQbSSuXE.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // OQgPdGPOZAJ
            // 
            this.OQgPdGPOZAJ.Appearance.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.OQgPdGPOZAJ.Appearance.Options.UseBorderColor = true;
            this.OQgPdGPOZAJ.AppearanceCaption.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.OQgPdGPOZAJ.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.OQgPdGPOZAJ.AppearanceCaption.Options.UseFont = true;
            this.OQgPdGPOZAJ.AppearanceCaption.Options.UseForeColor = true;
            this.OQgPdGPOZAJ.Controls.Add(this.kUEPdAEwCrK);
            this.OQgPdGPOZAJ.Controls.Add(this.jHZPdnwnRBT);
            this.OQgPdGPOZAJ.Controls.Add(this.FXPPdNqJOwx);
            this.OQgPdGPOZAJ.Controls.Add(this.ts4PdUmSrf1);
            this.OQgPdGPOZAJ.Controls.Add(this.j8TPdLLGHRE);
            this.OQgPdGPOZAJ.Controls.Add(this.rY9PdZ8n2H3);
            this.OQgPdGPOZAJ.Controls.Add(this.FsQPd3iLKR0);
            this.OQgPdGPOZAJ.Controls.Add(this.cQpPdjngku3);
            this.OQgPdGPOZAJ.Controls.Add(this.Iv1PdOlnvZL);
            this.OQgPdGPOZAJ.Controls.Add(this.e6ePdRcHxU5);
            this.OQgPdGPOZAJ.Controls.Add(this.tJ0PdutDdsx);
            this.OQgPdGPOZAJ.Controls.Add(this.FO4PQVDSu4Z);
            this.OQgPdGPOZAJ.Controls.Add(this.O4NPdH4ltQ6);
            this.OQgPdGPOZAJ.Controls.Add(this.NS6PQcMgDZd);
            this.OQgPdGPOZAJ.Controls.Add(this.mUsPdzMBRbf);
            this.OQgPdGPOZAJ.Controls.Add(this.HB5PQWONoTT);
            this.OQgPdGPOZAJ.Controls.Add(this.RgbPd66bvmH);
            this.OQgPdGPOZAJ.Controls.Add(this.nniPdtiUdxl);
            this.OQgPdGPOZAJ.Controls.Add(this.CYuPd0r6SNt);
            this.OQgPdGPOZAJ.Location = new System.Drawing.Point(18, 432);
            this.OQgPdGPOZAJ.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.OQgPdGPOZAJ.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OQgPdGPOZAJ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92734);
            this.OQgPdGPOZAJ.Size = new System.Drawing.Size(488, 293);
            this.OQgPdGPOZAJ.TabIndex = 9;
            this.OQgPdGPOZAJ.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92754);
            // 
            // kUEPdAEwCrK
            // 
            this.kUEPdAEwCrK.Location = new System.Drawing.Point(13, 39);
            this.kUEPdAEwCrK.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(89128);
            this.kUEPdAEwCrK.Size = new System.Drawing.Size(84, 14);
            this.kUEPdAEwCrK.TabIndex = 3;
            this.kUEPdAEwCrK.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92770);
            // 
            // jHZPdnwnRBT
            // 
            this.jHZPdnwnRBT.Location = new System.Drawing.Point(107, 2);
            this.jHZPdnwnRBT.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92788);
            this.jHZPdnwnRBT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.jHZPdnwnRBT.Properties.Appearance.Options.UseBackColor = true;
            this.jHZPdnwnRBT.Properties.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92144);
            this.jHZPdnwnRBT.Size = new System.Drawing.Size(51, 19);
            this.jHZPdnwnRBT.TabIndex = 1;
            this.jHZPdnwnRBT.CheckedChanged += new System.EventHandler(this.wGqPo7wYwBx);
            // 
            // FXPPdNqJOwx
            // 
            this.FXPPdNqJOwx.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FXPPdNqJOwx.CheckOnClick = true;
            this.FXPPdNqJOwx.ColumnWidth = 75;
            this.FXPPdNqJOwx.ItemHeight = 25;
            this.FXPPdNqJOwx.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92808)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92820)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92832))});
            this.FXPPdNqJOwx.Location = new System.Drawing.Point(103, 36);
            this.FXPPdNqJOwx.MultiColumn = true;
            this.FXPPdNqJOwx.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92844);
            this.FXPPdNqJOwx.Size = new System.Drawing.Size(379, 51);
            this.FXPPdNqJOwx.TabIndex = 0;
            this.FXPPdNqJOwx.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // ts4PdUmSrf1
            // 
            this.ts4PdUmSrf1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ts4PdUmSrf1.CheckOnClick = true;
            this.ts4PdUmSrf1.ColumnWidth = 75;
            this.ts4PdUmSrf1.ItemHeight = 25;
            this.ts4PdUmSrf1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910))});
            this.ts4PdUmSrf1.Location = new System.Drawing.Point(103, 111);
            this.ts4PdUmSrf1.MultiColumn = true;
            this.ts4PdUmSrf1.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92860);
            this.ts4PdUmSrf1.Size = new System.Drawing.Size(307, 21);
            this.ts4PdUmSrf1.TabIndex = 2;
            this.ts4PdUmSrf1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // j8TPdLLGHRE
            // 
            this.j8TPdLLGHRE.Location = new System.Drawing.Point(10, 91);
            this.j8TPdLLGHRE.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40684);
            this.j8TPdLLGHRE.Size = new System.Drawing.Size(84, 14);
            this.j8TPdLLGHRE.TabIndex = 5;
            this.j8TPdLLGHRE.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92876);
            // 
            // rY9PdZ8n2H3
            // 
            this.rY9PdZ8n2H3.Location = new System.Drawing.Point(10, 113);
            this.rY9PdZ8n2H3.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40172);
            this.rY9PdZ8n2H3.Size = new System.Drawing.Size(84, 14);
            this.rY9PdZ8n2H3.TabIndex = 4;
            this.rY9PdZ8n2H3.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92894);
            // 
            // FsQPd3iLKR0
            // 
            this.FsQPd3iLKR0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FsQPd3iLKR0.CheckOnClick = true;
            this.FsQPd3iLKR0.ColumnWidth = 75;
            this.FsQPd3iLKR0.ItemHeight = 25;
            this.FsQPd3iLKR0.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(44550)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910))});
            this.FsQPd3iLKR0.Location = new System.Drawing.Point(103, 90);
            this.FsQPd3iLKR0.MultiColumn = true;
            this.FsQPd3iLKR0.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92912);
            this.FsQPd3iLKR0.Size = new System.Drawing.Size(307, 21);
            this.FsQPd3iLKR0.TabIndex = 3;
            this.FsQPd3iLKR0.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // cQpPdjngku3
            // 
            this.cQpPdjngku3.Location = new System.Drawing.Point(10, 149);
            this.cQpPdjngku3.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40546);
            this.cQpPdjngku3.Size = new System.Drawing.Size(96, 14);
            this.cQpPdjngku3.TabIndex = 1;
            this.cQpPdjngku3.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92928);
            // 
            // Iv1PdOlnvZL
            // 
            this.Iv1PdOlnvZL.Location = new System.Drawing.Point(10, 169);
            this.Iv1PdOlnvZL.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40022);
            this.Iv1PdOlnvZL.Size = new System.Drawing.Size(96, 14);
            this.Iv1PdOlnvZL.TabIndex = 1;
            this.Iv1PdOlnvZL.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92948);
            // 
            // e6ePdRcHxU5
            // 
            this.e6ePdRcHxU5.Location = new System.Drawing.Point(10, 190);
            this.e6ePdRcHxU5.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40592);
            this.e6ePdRcHxU5.Size = new System.Drawing.Size(96, 14);
            this.e6ePdRcHxU5.TabIndex = 1;
            this.e6ePdRcHxU5.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92968);
            // 
            // tJ0PdutDdsx
            // 
            this.tJ0PdutDdsx.Location = new System.Drawing.Point(10, 210);
            this.tJ0PdutDdsx.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40334);
            this.tJ0PdutDdsx.Size = new System.Drawing.Size(72, 14);
            this.tJ0PdutDdsx.TabIndex = 1;
            this.tJ0PdutDdsx.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92988);
            // 
            // FO4PQVDSu4Z
            // 
            this.FO4PQVDSu4Z.Location = new System.Drawing.Point(10, 253);
            this.FO4PQVDSu4Z.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41626);
            this.FO4PQVDSu4Z.Size = new System.Drawing.Size(96, 14);
            this.FO4PQVDSu4Z.TabIndex = 1;
            this.FO4PQVDSu4Z.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93004);
            // 
            // O4NPdH4ltQ6
            // 
            this.O4NPdH4ltQ6.Location = new System.Drawing.Point(10, 232);
            this.O4NPdH4ltQ6.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40448);
            this.O4NPdH4ltQ6.Size = new System.Drawing.Size(72, 14);
            this.O4NPdH4ltQ6.TabIndex = 1;
            this.O4NPdH4ltQ6.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93024);
            // 
            // NS6PQcMgDZd
            // 
            this.NS6PQcMgDZd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NS6PQcMgDZd.CheckOnClick = true;
            this.NS6PQcMgDZd.ColumnWidth = 75;
            this.NS6PQcMgDZd.ItemHeight = 20;
            this.NS6PQcMgDZd.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.NS6PQcMgDZd.Location = new System.Drawing.Point(103, 252);
            this.NS6PQcMgDZd.MultiColumn = true;
            this.NS6PQcMgDZd.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93040);
            this.NS6PQcMgDZd.Size = new System.Drawing.Size(247, 21);
            this.NS6PQcMgDZd.TabIndex = 0;
            this.NS6PQcMgDZd.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // mUsPdzMBRbf
            // 
            this.mUsPdzMBRbf.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mUsPdzMBRbf.CheckOnClick = true;
            this.mUsPdzMBRbf.ColumnWidth = 75;
            this.mUsPdzMBRbf.ItemHeight = 20;
            this.mUsPdzMBRbf.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.mUsPdzMBRbf.Location = new System.Drawing.Point(103, 230);
            this.mUsPdzMBRbf.MultiColumn = true;
            this.mUsPdzMBRbf.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93056);
            this.mUsPdzMBRbf.Size = new System.Drawing.Size(247, 21);
            this.mUsPdzMBRbf.TabIndex = 0;
            this.mUsPdzMBRbf.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // HB5PQWONoTT
            // 
            this.HB5PQWONoTT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.HB5PQWONoTT.CheckOnClick = true;
            this.HB5PQWONoTT.ColumnWidth = 75;
            this.HB5PQWONoTT.ItemHeight = 20;
            this.HB5PQWONoTT.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.HB5PQWONoTT.Location = new System.Drawing.Point(103, 211);
            this.HB5PQWONoTT.MultiColumn = true;
            this.HB5PQWONoTT.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93072);
            this.HB5PQWONoTT.Size = new System.Drawing.Size(247, 21);
            this.HB5PQWONoTT.TabIndex = 0;
            this.HB5PQWONoTT.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // RgbPd66bvmH
            // 
            this.RgbPd66bvmH.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RgbPd66bvmH.CheckOnClick = true;
            this.RgbPd66bvmH.ColumnWidth = 75;
            this.RgbPd66bvmH.ItemHeight = 20;
            this.RgbPd66bvmH.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.RgbPd66bvmH.Location = new System.Drawing.Point(103, 190);
            this.RgbPd66bvmH.MultiColumn = true;
            this.RgbPd66bvmH.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93088);
            this.RgbPd66bvmH.Size = new System.Drawing.Size(247, 21);
            this.RgbPd66bvmH.TabIndex = 0;
            this.RgbPd66bvmH.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // nniPdtiUdxl
            // 
            this.nniPdtiUdxl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nniPdtiUdxl.CheckOnClick = true;
            this.nniPdtiUdxl.ColumnWidth = 75;
            this.nniPdtiUdxl.ItemHeight = 20;
            this.nniPdtiUdxl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.nniPdtiUdxl.Location = new System.Drawing.Point(103, 169);
            this.nniPdtiUdxl.MultiColumn = true;
            this.nniPdtiUdxl.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93104);
            this.nniPdtiUdxl.Size = new System.Drawing.Size(247, 21);
            this.nniPdtiUdxl.TabIndex = 0;
            this.nniPdtiUdxl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // CYuPd0r6SNt
            // 
            this.CYuPd0r6SNt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CYuPd0r6SNt.CheckOnClick = true;
            this.CYuPd0r6SNt.ColumnWidth = 75;
            this.CYuPd0r6SNt.ItemHeight = 20;
            this.CYuPd0r6SNt.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.CYuPd0r6SNt.Location = new System.Drawing.Point(103, 148);
            this.CYuPd0r6SNt.MultiColumn = true;
            this.CYuPd0r6SNt.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93120);
            this.CYuPd0r6SNt.Size = new System.Drawing.Size(247, 21);
            this.CYuPd0r6SNt.TabIndex = 0;
            this.CYuPd0r6SNt.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // zjmPdSFjNiW
            // 
            this.zjmPdSFjNiW.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.zjmPdSFjNiW.Appearance.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.zjmPdSFjNiW.Appearance.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.zjmPdSFjNiW.Appearance.Options.UseBackColor = true;
            this.zjmPdSFjNiW.Appearance.Options.UseBorderColor = true;
            this.zjmPdSFjNiW.Appearance.Options.UseFont = true;
            this.zjmPdSFjNiW.AppearanceCaption.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.zjmPdSFjNiW.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.zjmPdSFjNiW.AppearanceCaption.Options.UseFont = true;
            this.zjmPdSFjNiW.AppearanceCaption.Options.UseForeColor = true;
            this.zjmPdSFjNiW.Controls.Add(this.jUOPQyPak6P);
            this.zjmPdSFjNiW.Controls.Add(this.sdAPQ7wlTCl);
            this.zjmPdSFjNiW.Controls.Add(this.Bt4PQ4XLYsU);
            this.zjmPdSFjNiW.Controls.Add(this.Fn4PQxksE9I);
            this.zjmPdSFjNiW.Controls.Add(this.kTnPQkfSCsw);
            this.zjmPdSFjNiW.Controls.Add(this.aglPQT0mSof);
            this.zjmPdSFjNiW.Controls.Add(this.UswPdq3l3Ws);
            this.zjmPdSFjNiW.Controls.Add(this.y5IPdbSipxK);
            this.zjmPdSFjNiW.Controls.Add(this.k3WPdP6ihhK);
            this.zjmPdSFjNiW.Controls.Add(this.OspPdTCBGDP);
            this.zjmPdSFjNiW.Controls.Add(this.nmRPotYn74b);
            this.zjmPdSFjNiW.Controls.Add(this.B3sPdf4Oafl);
            this.zjmPdSFjNiW.Controls.Add(this.Mo1Po0dDnVJ);
            this.zjmPdSFjNiW.Controls.Add(this.BtYPd5RjL2E);
            this.zjmPdSFjNiW.Controls.Add(this.lrOPoKTJXAi);
            this.zjmPdSFjNiW.Controls.Add(this.g1jPd4fdTJS);
            this.zjmPdSFjNiW.Controls.Add(this.FskPoXZSmIM);
            this.zjmPdSFjNiW.Controls.Add(this.alXPdyKkr9P);
            this.zjmPdSFjNiW.Controls.Add(this.BF5PoFAU1OO);
            this.zjmPdSFjNiW.Controls.Add(this.uPYPd7b30Tn);
            this.zjmPdSFjNiW.Controls.Add(this.eQ0PomtJ7QR);
            this.zjmPdSFjNiW.Controls.Add(this.RlpPddPfkSt);
            this.zjmPdSFjNiW.Controls.Add(this.txJPdoDnsBw);
            this.zjmPdSFjNiW.Controls.Add(this.w8lPdxxCDoX);
            this.zjmPdSFjNiW.Controls.Add(this.SnYPdkC74xq);
            this.zjmPdSFjNiW.Controls.Add(this.Ca5PdVtyKJo);
            this.zjmPdSFjNiW.Controls.Add(this.iXMPdWsFMcA);
            this.zjmPdSFjNiW.Controls.Add(this.m8OPozpXA9c);
            this.zjmPdSFjNiW.Controls.Add(this.pJ7Po6XPvyg);
            this.zjmPdSFjNiW.Controls.Add(this.mYgPdcqoyUc);
            this.zjmPdSFjNiW.Controls.Add(this.KDEPQ5DZ1PB);
            this.zjmPdSFjNiW.Location = new System.Drawing.Point(18, 13);
            this.zjmPdSFjNiW.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.zjmPdSFjNiW.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zjmPdSFjNiW.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93136);
            this.zjmPdSFjNiW.Size = new System.Drawing.Size(488, 401);
            this.zjmPdSFjNiW.TabIndex = 8;
            this.zjmPdSFjNiW.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93158);
            // 
            // jUOPQyPak6P
            // 
            this.jUOPQyPak6P.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jUOPQyPak6P.CheckOnClick = true;
            this.jUOPQyPak6P.ColumnWidth = 75;
            this.jUOPQyPak6P.ItemHeight = 20;
            this.jUOPQyPak6P.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.jUOPQyPak6P.Location = new System.Drawing.Point(103, 264);
            this.jUOPQyPak6P.MultiColumn = true;
            this.jUOPQyPak6P.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93174);
            this.jUOPQyPak6P.Size = new System.Drawing.Size(247, 21);
            this.jUOPQyPak6P.TabIndex = 7;
            this.jUOPQyPak6P.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // sdAPQ7wlTCl
            // 
            this.sdAPQ7wlTCl.Appearance.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(482), 8F);
            this.sdAPQ7wlTCl.Location = new System.Drawing.Point(13, 266);
            this.sdAPQ7wlTCl.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93190);
            this.sdAPQ7wlTCl.Size = new System.Drawing.Size(96, 13);
            this.sdAPQ7wlTCl.TabIndex = 8;
            this.sdAPQ7wlTCl.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93222);
            // 
            // Bt4PQ4XLYsU
            // 
            this.Bt4PQ4XLYsU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Bt4PQ4XLYsU.CheckOnClick = true;
            this.Bt4PQ4XLYsU.ColumnWidth = 75;
            this.Bt4PQ4XLYsU.ItemHeight = 20;
            this.Bt4PQ4XLYsU.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.Bt4PQ4XLYsU.Location = new System.Drawing.Point(103, 245);
            this.Bt4PQ4XLYsU.MultiColumn = true;
            this.Bt4PQ4XLYsU.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93242);
            this.Bt4PQ4XLYsU.Size = new System.Drawing.Size(247, 21);
            this.Bt4PQ4XLYsU.TabIndex = 5;
            this.Bt4PQ4XLYsU.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // Fn4PQxksE9I
            // 
            this.Fn4PQxksE9I.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Fn4PQxksE9I.CheckOnClick = true;
            this.Fn4PQxksE9I.ColumnWidth = 75;
            this.Fn4PQxksE9I.ItemHeight = 20;
            this.Fn4PQxksE9I.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.Fn4PQxksE9I.Location = new System.Drawing.Point(103, 319);
            this.Fn4PQxksE9I.MultiColumn = true;
            this.Fn4PQxksE9I.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93258);
            this.Fn4PQxksE9I.Size = new System.Drawing.Size(247, 21);
            this.Fn4PQxksE9I.TabIndex = 3;
            this.Fn4PQxksE9I.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // kTnPQkfSCsw
            // 
            this.kTnPQkfSCsw.Location = new System.Drawing.Point(14, 320);
            this.kTnPQkfSCsw.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(424);
            this.kTnPQkfSCsw.Size = new System.Drawing.Size(72, 14);
            this.kTnPQkfSCsw.TabIndex = 4;
            this.kTnPQkfSCsw.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93274);
            // 
            // aglPQT0mSof
            // 
            this.aglPQT0mSof.Location = new System.Drawing.Point(101, 2);
            this.aglPQT0mSof.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93290);
            this.aglPQT0mSof.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.aglPQT0mSof.Properties.Appearance.Options.UseBackColor = true;
            this.aglPQT0mSof.Properties.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92144);
            this.aglPQT0mSof.Size = new System.Drawing.Size(51, 19);
            this.aglPQT0mSof.TabIndex = 1;
            this.aglPQT0mSof.CheckedChanged += new System.EventHandler(this.Dk9PoyTuS2l);
            // 
            // UswPdq3l3Ws
            // 
            this.UswPdq3l3Ws.Location = new System.Drawing.Point(13, 34);
            this.UswPdq3l3Ws.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40496);
            this.UswPdq3l3Ws.Size = new System.Drawing.Size(80, 14);
            this.UswPdq3l3Ws.TabIndex = 2;
            this.UswPdq3l3Ws.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92586);
            // 
            // y5IPdbSipxK
            // 
            this.y5IPdbSipxK.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.y5IPdbSipxK.CheckOnClick = true;
            this.y5IPdbSipxK.ColumnWidth = 75;
            this.y5IPdbSipxK.ItemHeight = 20;
            this.y5IPdbSipxK.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93312)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.y5IPdbSipxK.Location = new System.Drawing.Point(103, 84);
            this.y5IPdbSipxK.MultiColumn = true;
            this.y5IPdbSipxK.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93324);
            this.y5IPdbSipxK.Size = new System.Drawing.Size(247, 21);
            this.y5IPdbSipxK.TabIndex = 0;
            this.y5IPdbSipxK.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // k3WPdP6ihhK
            // 
            this.k3WPdP6ihhK.Location = new System.Drawing.Point(13, 83);
            this.k3WPdP6ihhK.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40850);
            this.k3WPdP6ihhK.Size = new System.Drawing.Size(84, 14);
            this.k3WPdP6ihhK.TabIndex = 1;
            this.k3WPdP6ihhK.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93338);
            // 
            // OspPdTCBGDP
            // 
            this.OspPdTCBGDP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.OspPdTCBGDP.CheckOnClick = true;
            this.OspPdTCBGDP.ColumnWidth = 75;
            this.OspPdTCBGDP.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.OspPdTCBGDP.Location = new System.Drawing.Point(103, 106);
            this.OspPdTCBGDP.MultiColumn = true;
            this.OspPdTCBGDP.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93356);
            this.OspPdTCBGDP.Size = new System.Drawing.Size(247, 21);
            this.OspPdTCBGDP.TabIndex = 0;
            this.OspPdTCBGDP.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // nmRPotYn74b
            // 
            this.nmRPotYn74b.Location = new System.Drawing.Point(13, 103);
            this.nmRPotYn74b.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41828);
            this.nmRPotYn74b.Size = new System.Drawing.Size(84, 14);
            this.nmRPotYn74b.TabIndex = 1;
            this.nmRPotYn74b.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93370);
            // 
            // B3sPdf4Oafl
            // 
            this.B3sPdf4Oafl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.B3sPdf4Oafl.CheckOnClick = true;
            this.B3sPdf4Oafl.ColumnWidth = 75;
            this.B3sPdf4Oafl.ItemHeight = 20;
            this.B3sPdf4Oafl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.B3sPdf4Oafl.Location = new System.Drawing.Point(103, 124);
            this.B3sPdf4Oafl.MultiColumn = true;
            this.B3sPdf4Oafl.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93388);
            this.B3sPdf4Oafl.Size = new System.Drawing.Size(247, 21);
            this.B3sPdf4Oafl.TabIndex = 0;
            this.B3sPdf4Oafl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // Mo1Po0dDnVJ
            // 
            this.Mo1Po0dDnVJ.Appearance.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(482), 8F);
            this.Mo1Po0dDnVJ.Location = new System.Drawing.Point(13, 124);
            this.Mo1Po0dDnVJ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1586);
            this.Mo1Po0dDnVJ.Size = new System.Drawing.Size(96, 13);
            this.Mo1Po0dDnVJ.TabIndex = 1;
            this.Mo1Po0dDnVJ.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93402);
            // 
            // BtYPd5RjL2E
            // 
            this.BtYPd5RjL2E.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtYPd5RjL2E.CheckOnClick = true;
            this.BtYPd5RjL2E.ColumnWidth = 75;
            this.BtYPd5RjL2E.ItemHeight = 20;
            this.BtYPd5RjL2E.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.BtYPd5RjL2E.Location = new System.Drawing.Point(103, 144);
            this.BtYPd5RjL2E.MultiColumn = true;
            this.BtYPd5RjL2E.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93422);
            this.BtYPd5RjL2E.Size = new System.Drawing.Size(247, 21);
            this.BtYPd5RjL2E.TabIndex = 0;
            this.BtYPd5RjL2E.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // lrOPoKTJXAi
            // 
            this.lrOPoKTJXAi.Location = new System.Drawing.Point(13, 144);
            this.lrOPoKTJXAi.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1808);
            this.lrOPoKTJXAi.Size = new System.Drawing.Size(72, 14);
            this.lrOPoKTJXAi.TabIndex = 1;
            this.lrOPoKTJXAi.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93436);
            // 
            // g1jPd4fdTJS
            // 
            this.g1jPd4fdTJS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.g1jPd4fdTJS.CheckOnClick = true;
            this.g1jPd4fdTJS.ColumnWidth = 75;
            this.g1jPd4fdTJS.ItemHeight = 20;
            this.g1jPd4fdTJS.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.g1jPd4fdTJS.Location = new System.Drawing.Point(103, 165);
            this.g1jPd4fdTJS.MultiColumn = true;
            this.g1jPd4fdTJS.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93452);
            this.g1jPd4fdTJS.Size = new System.Drawing.Size(247, 21);
            this.g1jPd4fdTJS.TabIndex = 0;
            this.g1jPd4fdTJS.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // FskPoXZSmIM
            // 
            this.FskPoXZSmIM.Location = new System.Drawing.Point(13, 165);
            this.FskPoXZSmIM.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2078);
            this.FskPoXZSmIM.Size = new System.Drawing.Size(72, 14);
            this.FskPoXZSmIM.TabIndex = 1;
            this.FskPoXZSmIM.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93466);
            // 
            // alXPdyKkr9P
            // 
            this.alXPdyKkr9P.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.alXPdyKkr9P.CheckOnClick = true;
            this.alXPdyKkr9P.ColumnWidth = 75;
            this.alXPdyKkr9P.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.alXPdyKkr9P.Location = new System.Drawing.Point(103, 186);
            this.alXPdyKkr9P.MultiColumn = true;
            this.alXPdyKkr9P.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93482);
            this.alXPdyKkr9P.Size = new System.Drawing.Size(247, 21);
            this.alXPdyKkr9P.TabIndex = 0;
            this.alXPdyKkr9P.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // BF5PoFAU1OO
            // 
            this.BF5PoFAU1OO.Location = new System.Drawing.Point(14, 186);
            this.BF5PoFAU1OO.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2184);
            this.BF5PoFAU1OO.Size = new System.Drawing.Size(64, 14);
            this.BF5PoFAU1OO.TabIndex = 1;
            this.BF5PoFAU1OO.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93496);
            // 
            // uPYPd7b30Tn
            // 
            this.uPYPd7b30Tn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uPYPd7b30Tn.CheckOnClick = true;
            this.uPYPd7b30Tn.ColumnWidth = 75;
            this.uPYPd7b30Tn.ItemHeight = 20;
            this.uPYPd7b30Tn.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.uPYPd7b30Tn.Location = new System.Drawing.Point(103, 205);
            this.uPYPd7b30Tn.MultiColumn = true;
            this.uPYPd7b30Tn.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93520);
            this.uPYPd7b30Tn.Size = new System.Drawing.Size(247, 21);
            this.uPYPd7b30Tn.TabIndex = 0;
            this.uPYPd7b30Tn.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // eQ0PomtJ7QR
            // 
            this.eQ0PomtJ7QR.Location = new System.Drawing.Point(14, 205);
            this.eQ0PomtJ7QR.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2122);
            this.eQ0PomtJ7QR.Size = new System.Drawing.Size(64, 14);
            this.eQ0PomtJ7QR.TabIndex = 1;
            this.eQ0PomtJ7QR.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93534);
            // 
            // RlpPddPfkSt
            // 
            this.RlpPddPfkSt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RlpPddPfkSt.CheckOnClick = true;
            this.RlpPddPfkSt.ColumnWidth = 75;
            this.RlpPddPfkSt.ItemHeight = 20;
            this.RlpPddPfkSt.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.RlpPddPfkSt.Location = new System.Drawing.Point(103, 225);
            this.RlpPddPfkSt.MultiColumn = true;
            this.RlpPddPfkSt.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93554);
            this.RlpPddPfkSt.Size = new System.Drawing.Size(247, 21);
            this.RlpPddPfkSt.TabIndex = 0;
            this.RlpPddPfkSt.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // txJPdoDnsBw
            // 
            this.txJPdoDnsBw.Location = new System.Drawing.Point(14, 225);
            this.txJPdoDnsBw.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40094);
            this.txJPdoDnsBw.Size = new System.Drawing.Size(64, 14);
            this.txJPdoDnsBw.TabIndex = 1;
            this.txJPdoDnsBw.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93570);
            // 
            // w8lPdxxCDoX
            // 
            this.w8lPdxxCDoX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.w8lPdxxCDoX.CheckOnClick = true;
            this.w8lPdxxCDoX.ColumnWidth = 75;
            this.w8lPdxxCDoX.ItemHeight = 20;
            this.w8lPdxxCDoX.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.w8lPdxxCDoX.Location = new System.Drawing.Point(103, 339);
            this.w8lPdxxCDoX.MultiColumn = true;
            this.w8lPdxxCDoX.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93590);
            this.w8lPdxxCDoX.Size = new System.Drawing.Size(247, 21);
            this.w8lPdxxCDoX.TabIndex = 0;
            this.w8lPdxxCDoX.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // SnYPdkC74xq
            // 
            this.SnYPdkC74xq.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SnYPdkC74xq.CheckOnClick = true;
            this.SnYPdkC74xq.ColumnWidth = 75;
            this.SnYPdkC74xq.ItemHeight = 20;
            this.SnYPdkC74xq.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.SnYPdkC74xq.Location = new System.Drawing.Point(103, 299);
            this.SnYPdkC74xq.MultiColumn = true;
            this.SnYPdkC74xq.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93606);
            this.SnYPdkC74xq.Size = new System.Drawing.Size(247, 21);
            this.SnYPdkC74xq.TabIndex = 0;
            this.SnYPdkC74xq.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // Ca5PdVtyKJo
            // 
            this.Ca5PdVtyKJo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Ca5PdVtyKJo.CheckOnClick = true;
            this.Ca5PdVtyKJo.ColumnWidth = 75;
            this.Ca5PdVtyKJo.ItemHeight = 20;
            this.Ca5PdVtyKJo.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(32634)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(32646))});
            this.Ca5PdVtyKJo.Location = new System.Drawing.Point(103, 374);
            this.Ca5PdVtyKJo.MultiColumn = true;
            this.Ca5PdVtyKJo.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93622);
            this.Ca5PdVtyKJo.Size = new System.Drawing.Size(247, 21);
            this.Ca5PdVtyKJo.TabIndex = 0;
            this.Ca5PdVtyKJo.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // iXMPdWsFMcA
            // 
            this.iXMPdWsFMcA.Location = new System.Drawing.Point(15, 373);
            this.iXMPdWsFMcA.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41970);
            this.iXMPdWsFMcA.Size = new System.Drawing.Size(60, 14);
            this.iXMPdWsFMcA.TabIndex = 1;
            this.iXMPdWsFMcA.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93638);
            // 
            // m8OPozpXA9c
            // 
            this.m8OPozpXA9c.Location = new System.Drawing.Point(14, 299);
            this.m8OPozpXA9c.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41918);
            this.m8OPozpXA9c.Size = new System.Drawing.Size(72, 14);
            this.m8OPozpXA9c.TabIndex = 1;
            this.m8OPozpXA9c.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93652);
            // 
            // pJ7Po6XPvyg
            // 
            this.pJ7Po6XPvyg.Location = new System.Drawing.Point(14, 341);
            this.pJ7Po6XPvyg.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(41716);
            this.pJ7Po6XPvyg.Size = new System.Drawing.Size(64, 14);
            this.pJ7Po6XPvyg.TabIndex = 1;
            this.pJ7Po6XPvyg.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93668);
            // 
            // mYgPdcqoyUc
            // 
            this.mYgPdcqoyUc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mYgPdcqoyUc.CheckOnClick = true;
            this.mYgPdcqoyUc.ColumnWidth = 75;
            this.mYgPdcqoyUc.ItemHeight = 20;
            this.mYgPdcqoyUc.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(90926)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93312)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92290)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(91910)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(
            null, Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93688)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93700)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84180)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13160)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(92316))});
            this.mYgPdcqoyUc.Location = new System.Drawing.Point(103, 38);
            this.mYgPdcqoyUc.Margin = new System.Windows.Forms.Padding(0);
            this.mYgPdcqoyUc.MultiColumn = true;
            this.mYgPdcqoyUc.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93712);
            this.mYgPdcqoyUc.Size = new System.Drawing.Size(377, 42);
            this.mYgPdcqoyUc.TabIndex = 0;
            this.mYgPdcqoyUc.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.VxlPow3AbEu);
            // 
            // KDEPQ5DZ1PB
            // 
            this.KDEPQ5DZ1PB.Appearance.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(482), 8F);
            this.KDEPQ5DZ1PB.Location = new System.Drawing.Point(13, 247);
            this.KDEPQ5DZ1PB.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(40906);
            this.KDEPQ5DZ1PB.Size = new System.Drawing.Size(96, 13);
            this.KDEPQ5DZ1PB.TabIndex = 6;
            this.KDEPQ5DZ1PB.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93726);
            // 
            // W0nPdl8Xtsg
            // 
            this.W0nPdl8Xtsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.W0nPdl8Xtsg.Controls.Add(this.JylPd9rpnLQ);
            this.W0nPdl8Xtsg.Controls.Add(this.n7pPdvJQVpr);
            this.W0nPdl8Xtsg.Controls.Add(this.TRVPdJWQZLy);
            this.W0nPdl8Xtsg.Location = new System.Drawing.Point(408, 189);
            this.W0nPdl8Xtsg.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(82442);
            this.W0nPdl8Xtsg.Size = new System.Drawing.Size(238, 127);
            this.W0nPdl8Xtsg.TabIndex = 3;
            this.W0nPdl8Xtsg.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93746);
            this.W0nPdl8Xtsg.Visible = false;
            // 
            // JylPd9rpnLQ
            // 
            this.JylPd9rpnLQ.Location = new System.Drawing.Point(21, 46);
            this.JylPd9rpnLQ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(82468);
            this.JylPd9rpnLQ.Properties.MaxLength = 8;
            this.JylPd9rpnLQ.Size = new System.Drawing.Size(196, 20);
            this.JylPd9rpnLQ.TabIndex = 2;
            // 
            // n7pPdvJQVpr
            // 
            this.n7pPdvJQVpr.BackColor = System.Drawing.Color.Transparent;
            this.n7pPdvJQVpr.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.n7pPdvJQVpr.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.n7pPdvJQVpr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.n7pPdvJQVpr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.n7pPdvJQVpr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.n7pPdvJQVpr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n7pPdvJQVpr.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.n7pPdvJQVpr.ForeColor = System.Drawing.Color.White;
            this.n7pPdvJQVpr.HoverfontColor = System.Drawing.Color.White;
            this.n7pPdvJQVpr.HoverImage = null;
            this.n7pPdvJQVpr.IsUseTheme = true;
            this.n7pPdvJQVpr.Location = new System.Drawing.Point(136, 89);
            this.n7pPdvJQVpr.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(45602);
            this.n7pPdvJQVpr.Size = new System.Drawing.Size(68, 28);
            this.n7pPdvJQVpr.TabIndex = 1;
            this.n7pPdvJQVpr.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(386);
            this.n7pPdvJQVpr.UseVisualStyleBackColor = false;
            this.n7pPdvJQVpr.Click += new System.EventHandler(this.lF2PoH0R5iZ);
            // 
            // TRVPdJWQZLy
            // 
            this.TRVPdJWQZLy.BackColor = System.Drawing.Color.Transparent;
            this.TRVPdJWQZLy.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.TRVPdJWQZLy.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.TRVPdJWQZLy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TRVPdJWQZLy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.TRVPdJWQZLy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.TRVPdJWQZLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TRVPdJWQZLy.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.TRVPdJWQZLy.ForeColor = System.Drawing.Color.White;
            this.TRVPdJWQZLy.HoverfontColor = System.Drawing.Color.White;
            this.TRVPdJWQZLy.HoverImage = null;
            this.TRVPdJWQZLy.IsUseTheme = true;
            this.TRVPdJWQZLy.Location = new System.Drawing.Point(41, 89);
            this.TRVPdJWQZLy.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(42688);
            this.TRVPdJWQZLy.Size = new System.Drawing.Size(68, 28);
            this.TRVPdJWQZLy.TabIndex = 1;
            this.TRVPdJWQZLy.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(414);
            this.TRVPdJWQZLy.UseVisualStyleBackColor = false;
            this.TRVPdJWQZLy.Click += new System.EventHandler(this.BrfPoRSQ48U);
            // 
            // iEwPdYcnKyG
            // 
            this.iEwPdYcnKyG.AllowDrop = true;
            this.iEwPdYcnKyG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.iEwPdYcnKyG.BackColor = System.Drawing.Color.White;
            this.iEwPdYcnKyG.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.iEwPdYcnKyG.FullRowSelect = true;
            this.iEwPdYcnKyG.HideSelection = false;
            this.iEwPdYcnKyG.HotTracking = true;
            this.iEwPdYcnKyG.Location = new System.Drawing.Point(102, 13);
            this.iEwPdYcnKyG.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93760);
            this.iEwPdYcnKyG.Size = new System.Drawing.Size(141, 538);
            this.iEwPdYcnKyG.TabIndex = 2;
            this.iEwPdYcnKyG.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.RqkPofLpbEt);
            this.iEwPdYcnKyG.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.UhOPoa4K2IF);
            this.iEwPdYcnKyG.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GP4PoO4HfG2);
            this.iEwPdYcnKyG.DragDrop += new System.Windows.Forms.DragEventHandler(this.hLTPoh3PaSn);
            this.iEwPdYcnKyG.DragEnter += new System.Windows.Forms.DragEventHandler(this.sEmPo8RbCBU);
            // 
            // d2ZPQpHubWJ
            // 
            this.d2ZPQpHubWJ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.d2ZPQpHubWJ.Location = new System.Drawing.Point(248, 11);
            this.d2ZPQpHubWJ.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.d2ZPQpHubWJ.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93776);
            this.d2ZPQpHubWJ.SelectedTabPage = this.bBhPQoCrmAN;
            this.d2ZPQpHubWJ.Size = new System.Drawing.Size(565, 540);
            this.d2ZPQpHubWJ.TabIndex = 4;
            this.d2ZPQpHubWJ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.bBhPQoCrmAN,
            this.oRvPQdsb930});
            // 
            // bBhPQoCrmAN
            // 
            this.bBhPQoCrmAN.Controls.Add(this.ph9PQQXoX82);
            this.bBhPQoCrmAN.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93796);
            this.bBhPQoCrmAN.Size = new System.Drawing.Size(559, 511);
            this.bBhPQoCrmAN.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93824);
            // 
            // ph9PQQXoX82
            // 
            this.ph9PQQXoX82.Controls.Add(this.fqyPQNo6QeW);
            this.ph9PQQXoX82.Dock = DockStyle.Fill;
            this.ph9PQQXoX82.Location = new System.Drawing.Point(0, 0);
            this.ph9PQQXoX82.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(18294);
            this.ph9PQQXoX82.Size = new System.Drawing.Size(559, 511);
            this.ph9PQQXoX82.TabIndex = 0;
            // 
            // fqyPQNo6QeW
            // 
            this.fqyPQNo6QeW.CheckOnClick = true;
            this.fqyPQNo6QeW.Dock = DockStyle.Fill;
            this.fqyPQNo6QeW.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93840))});
            this.fqyPQNo6QeW.Location = new System.Drawing.Point(0, 0);
            this.fqyPQNo6QeW.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93852);
            this.fqyPQNo6QeW.Size = new System.Drawing.Size(559, 511);
            this.fqyPQNo6QeW.TabIndex = 0;
            this.fqyPQNo6QeW.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.LmIPoIVfioJ);
            this.fqyPQNo6QeW.Click += new System.EventHandler(this.wKnPoU8ZS57);
            // 
            // oRvPQdsb930
            // 
            this.oRvPQdsb930.Controls.Add(this.VdhPoGXXfk8);
            this.oRvPQdsb930.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93874);
            this.oRvPQdsb930.Size = new System.Drawing.Size(559, 511);
            this.oRvPQdsb930.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93902);
            // 
            // xfrmUser
            // 
            this.AcceptButton = this.TRVPdJWQZLy;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 552);
            this.Controls.Add(this.W0nPdl8Xtsg);
            this.Controls.Add(this.d2ZPQpHubWJ);
            this.Controls.Add(this.iEwPdYcnKyG);
            this.Controls.Add(this.BR3PogmL8pi);
            this.Controls.Add(this.PMfPo2GqYKG);
            this.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93922);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(93942);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.iiNPoDAM1iK);
            this.Load += new System.EventHandler(this.usnPoogrEfi);
            ((System.ComponentModel.ISupportInitialize)(this.PMfPo2GqYKG)).EndInit();
            this.PMfPo2GqYKG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BR3PogmL8pi)).EndInit();
            this.BR3PogmL8pi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VdhPoGXXfk8)).EndInit();
            this.VdhPoGXXfk8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jYRPdwjvEfo.Properties)).EndInit();
            this.zATPoAxqvq3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cFMPdXuXeK4)).EndInit();
            this.cFMPdXuXeK4.ResumeLayout(false);
            this.cFMPdXuXeK4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JxbPdgsuRbZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kqCPdeDnXHW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VWvPdpCH3Jb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSePds97JfE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCuPd2wRVdG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QrgPdBoTYay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gv2PdMIJgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fnkPdFEAl9d)).EndInit();
            this.fnkPdFEAl9d.ResumeLayout(false);
            this.fnkPdFEAl9d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.I5bPQPp0wYe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8CPQEFO0Ep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PxsPdrXiiMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mbIPdDQNUup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMmPQbSSuXE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OQgPdGPOZAJ)).EndInit();
            this.OQgPdGPOZAJ.ResumeLayout(false);
            this.OQgPdGPOZAJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jHZPdnwnRBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FXPPdNqJOwx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts4PdUmSrf1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FsQPd3iLKR0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NS6PQcMgDZd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsPdzMBRbf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HB5PQWONoTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RgbPd66bvmH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nniPdtiUdxl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CYuPd0r6SNt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjmPdSFjNiW)).EndInit();
            this.zjmPdSFjNiW.ResumeLayout(false);
            this.zjmPdSFjNiW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jUOPQyPak6P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bt4PQ4XLYsU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fn4PQxksE9I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aglPQT0mSof.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y5IPdbSipxK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OspPdTCBGDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B3sPdf4Oafl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtYPd5RjL2E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1jPd4fdTJS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alXPdyKkr9P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPYPd7b30Tn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RlpPddPfkSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.w8lPdxxCDoX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SnYPdkC74xq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ca5PdVtyKJo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mYgPdcqoyUc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.W0nPdl8Xtsg)).EndInit();
            this.W0nPdl8Xtsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JylPd9rpnLQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2ZPQpHubWJ)).EndInit();
            this.d2ZPQpHubWJ.ResumeLayout(false);
            this.bBhPQoCrmAN.ResumeLayout(false);
            this.ph9PQQXoX82.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fqyPQNo6QeW)).EndInit();
            this.oRvPQdsb930.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
