/*
 * Replaces the text that the print-preview library shows in its toolbars, zoom menus, status bar,
 * page-setup and watermark dialogs and message boxes with Chinese strings. The library asks for
 * each piece of text by passing a PreviewStringId to one lookup method, and this class overrides
 * that method. The override is a stateless switch: a listed id gets its fixed literal back, and
 * every other id is handed to the base localizer, so the library's built-in wording stays in place
 * for anything not covered. There are no fields and no cache, so calls can arrive in any order and
 * each one is answered on its own. The strings take effect only once an instance is the localizer
 * the library consults, for example by setting it as the active preview localizer.
 */
namespace Bean.Windows.Forms
{
    using DevExpress.Data;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Localization;

    /// <summary>
    /// Derives from the library's PreviewLocalizer so an instance can be used wherever that type is
    /// expected. It declares no fields or constructors of its own, so all of its setup comes from
    /// the base class.
    /// </summary>
    public class LocalPreviewLocalizer : PreviewLocalizer
    {
        /// <summary>
        /// Turns one id into display text. Nothing is stored between calls, so editing a literal
        /// changes what the next call returns. Example: passing PreviewStringId.TB_Print matches
        /// its case and returns "打印". An id with no case, including an integer cast to the enum
        /// that names no member, skips every label and ends in the default branch.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            // A C# switch on an enum compares the underlying values, so the order of the cases has
            // no effect on the result, and a new case can go anywhere. Two labels with the same
            // value will not compile, and this also applies to two enum names that share one
            // number. Every section ends in return, which meets the language's no-fall-through
            // rule; a new section needs its own return or break.
            switch (id)
            {
                // Only the id is matched, so different ids may return identical text. Each literal
                // is returned exactly as written, including any spaces, punctuation or escape
                // sequences inside it.
                case PreviewStringId.FileMenu_Save:
                    return "弹出菜单";

                case PreviewStringId.PageSetupForm_SheetName:
                    return "表名";

                case PreviewStringId.PageSetupForm_MarginBottom:
                    return "下边距";

                case PreviewStringId.PageSetupForm_VerticallyCenter:
                    return "垂直居中";

                case PreviewStringId.PageSetupForm_HeaderEmpty:
                    return "空";

                case PreviewStringId.PageSetupForm_MarginHeader:
                    return "首页";

                case PreviewStringId.PageSetupForm_RightHeader:
                    return "右页眉";

                case PreviewStringId.PageSetupForm_Binding:
                    return "装订线";

                case PreviewStringId.PageSetupForm_FooterNone:
                    return "无";

                case PreviewStringId.PageSetupForm_Footer:
                    return "页脚";

                case PreviewStringId.PageSetupForm_LeftHeader:
                    return "左页眉";

                case PreviewStringId.PageSetupForm_MarginTop:
                    return "上边距";

                case PreviewStringId.PageSetupForm_TextPH_Title:
                    return "标题";

                case PreviewStringId.PageSetupForm_Total:
                    return "总计";

                case PreviewStringId.PageSetupForm_MarginLeft:
                    return "左边距";

                case PreviewStringId.PageSetupForm_MarginRight:
                    return "右边距";

                case PreviewStringId.PageSetupForm_Header:
                    return "页眉";

                case PreviewStringId.MarginsControl_MarginColor:
                    return "边框色";

                // The ampersand marks the next character as the WinForms access key. The X is
                // shown underlined, Alt+X activates the item, and the & itself is not displayed.
                // Removing it removes the shortcut. To show a real ampersand, the text would need
                // && instead.
                case PreviewStringId.TB_ExportTo:
                    return "导出(&X)";

                case PreviewStringId.Msg_InvalidMarginsValue:
                    return "无效边距值。以英寸或厘米为单位指定边距值.";

                case PreviewStringId.PageSetupForm_ColumnRight:
                    return "从右到左优先";

                case PreviewStringId.SB_PageInfo:
                    return "页面信息";

                case PreviewStringId.TB_NextPage:
                    return "下一页";

                case PreviewStringId.FD_Caption:
                    return "返回主页面";

                case PreviewStringId.FileMenu_Export:
                    return "导出菜单";

                // All twelve RB_ month names from Jan to Dec have a case, but they are scattered
                // through the switch rather than in calendar order. Search for the RB_ name to
                // find a month's text. A month without a case would fall back to the base wording.
                case PreviewStringId.RB_May:
                    return "5月";

                case PreviewStringId.RB_June:
                    return "6月";

                // Returns one space character, not an empty string. The message therefore looks
                // blank, but string.IsNullOrEmpty is false for it, and its Length is 1.
                case PreviewStringId.Msg_NoMapIsLoaded:
                    return " ";

                // The Zoom_ and TB_Zoom_ ids are separate enum members, each with its own literal.
                // For example, Zoom_200 and TB_Zoom_Two both return "放大 200%" only because each
                // case spells that text out. Changing one of them leaves the other unchanged, so
                // related zoom texts have to be kept in step by hand.
                case PreviewStringId.Zoom_200:
                    return "放大 200%";

                case PreviewStringId.Zoom_300:
                    return "放大 300%";

                case PreviewStringId.Zoom_PageWidth:
                    return "自动调整列宽度";

                case PreviewStringId.Zoom_TwoPages:
                    return "缩小至两页";

                case PreviewStringId.Zoom_100:
                    return "缩小至  100%";

                case PreviewStringId.Zoom_500:
                    return "放大 500%";

                case PreviewStringId.Zoom_75:
                    return "屏幕宽度";

                case PreviewStringId.Zoom_50:
                    return "缩小至50%";

                case PreviewStringId.Zoom_25:
                    return "缩小至25%";

                case PreviewStringId.Msg_InvalidTrackResult:
                    return "功能";

                case PreviewStringId.Caption_Zoom:
                    return "缩放";

                // This caption and the later help, zoom, watermark-text and watermark-image
                // captions use the same ampersand access-key marker, each with its own letter.
                // Captions on the same menu or form should keep distinct letters so that two items
                // do not claim the same Alt shortcut.
                case PreviewStringId.Caption_Watermark:
                    return "水印(&W)";

                case PreviewStringId.RB_July:
                    return "7月";

                case PreviewStringId.RB_Aug:
                    return "8月";

                case PreviewStringId.FD_Description:
                    return "描述";

                case PreviewStringId.SB_AddWatermark:
                    return "水印";

                case PreviewStringId.Msg_InvalidMarginValue:
                    return "输入Bean用的前端.";

                case PreviewStringId.TB_Open:
                    return "装卸工作";

                case PreviewStringId.RB_April:
                    return "4月";

                case PreviewStringId.PageSetupForm_NoWatermark:
                    return "无水印";

                case PreviewStringId.Zoom_10:
                    return "缩小至10%";

                case PreviewStringId.RB_Dec:
                    return "12月";

                case PreviewStringId.PageSetupForm_Right:
                    return "右";

                case PreviewStringId.PageSetupForm_FooterEmpty:
                    return "空";

                case PreviewStringId.RB_Sep:
                    return "九月";

                case PreviewStringId.PageSetupForm_MarginLeftAndRight:
                    return "左到右优先";

                case PreviewStringId.TB_Zoom_Three:
                    return "放大 300%";

                case PreviewStringId.PageSetupTab_Watermark:
                    return "水印";

                case PreviewStringId.TB_Zoom_Two:
                    return "放大 200%";

                case PreviewStringId.TB_Zoom_Five:
                    return "放大 500%";

                case PreviewStringId.TB_Zoom_One:
                    return "屏幕宽度";

                case PreviewStringId.TB_Zoom_One_Hundred:
                    return "缩小至100%";

                case PreviewStringId.TB_Zoom_One_And_Half:
                    return "放大 150%";

                case PreviewStringId.PageSetupForm_ExactWatermark:
                    return "水印完整文本";

                case PreviewStringId.Msg_InvalidValue:
                    return "无效的值";

                case PreviewStringId.PageSetupForm_TopDown:
                    return "上到下优先";

                case PreviewStringId.PageSetupForm_Left:
                    return "左";

                case PreviewStringId.PageSetupForm_WaterMarkText:
                    return "标签(&T)";

                case PreviewStringId.TB_Zoom_Seven_And_Half:
                    return "缩放 750%";

                case PreviewStringId.PageSetupForm_ColumnLeft:
                    return "从左到右优先";

                case PreviewStringId.RB_Oct:
                    return "10月";

                // The literal ends with a space after the ellipsis. That space is part of the
                // returned text and will appear in whatever the caller shows or builds from it.
                case PreviewStringId.Msg_EndlessExportOperation:
                    return "正在导出... ";

                case PreviewStringId.Msg_MarginsBelowPrintableLimits:
                    // A long message is kept as one literal with no escape sequences, so it comes
                    // back as a single line of text. Any wrapping depends on whatever displays it.
                    return "边距值指定的打印区域将裁剪页面的一部分。如果要使用指定的边距, 请选择打印机尺寸较大的纸张。";

                case PreviewStringId.Msg_NoWatermarkText:
                    return "指定的水印不包含文字。";

                case PreviewStringId.PageSetupForm_MarginMirror:
                    return "装订线";

                case PreviewStringId.PageSetupForm_CenterWatermark:
                    return "相对于纸张居中";

                case PreviewStringId.Caption_SinglePageView:
                    return "单页视图";

                case PreviewStringId.SB_Zoom:
                    return "缩放";

                case PreviewStringId.FileMenu_Print:
                    return "打印列表";

                case PreviewStringId.TB_Prev:
                    return "上一个";

                case PreviewStringId.Caption_SignedBy:
                    return "签名人";

                case PreviewStringId.Caption_Send:
                    return "本文";

                case PreviewStringId.RB_Feb:
                    return "2月";

                case PreviewStringId.Caption_CancelPageLoad:
                    return "取消加载所有页面";

                case PreviewStringId.PageSetupForm_ColumnCenter:
                    return "中间向两边优先";

                case PreviewStringId.MarginsControl_Bottom:
                    return "下方";

                // The Msg_ texts are returned as complete sentences, with whatever full-width or
                // ASCII stop they are written with. The method adds no punctuation or formatting
                // of its own.
                case PreviewStringId.Msg_MarginsTooLarge:
                    return "指定的边距大于打印纸。";

                case PreviewStringId.Msg_UnableToLoadWatermarkImage:
                    return "无法加载水印图像。";

                case PreviewStringId.PageSetupForm_ShowOnFirst:
                    return "在最开始的页面显示";

                case PreviewStringId.PageSetupForm_FontSize:
                    return "字号";

                case PreviewStringId.TB_Zoom_One_And_Fourth:
                    return "放大125%";

                case PreviewStringId.PageSetupForm_FooterEven:
                    return "偶数页的页脚";

                case PreviewStringId.Caption_WatermarkColor:
                    return "颜色";

                case PreviewStringId.Zoom_125:
                    return "缩放 125%";

                case PreviewStringId.PageSetupForm_MarginTopAndBottom:
                    return "上下优先";

                case PreviewStringId.Zoom_75Percent:
                    return "放大到 75%";

                case PreviewStringId.Caption_PrintDirect:
                    return "直接打印";

                case PreviewStringId.PageSetupForm_FooterOdd:
                    return "奇数页的页脚";

                case PreviewStringId.SB_FindText:
                    return "查找文字";

                case PreviewStringId.FileMenu_Recent:
                    return "最近的";

                case PreviewStringId.PageSetupForm_PrintOnSheet:
                    return "调整纸张";

                case PreviewStringId.Caption_ApplyToAll:
                    return "应用到所有页面";

                case PreviewStringId.SB_Pages:
                    return "页";

                case PreviewStringId.Zoom_150:
                    return "放大 150%";

                case PreviewStringId.RB_Jan:
                    return "1月";

                case PreviewStringId.Msg_NoPageForPrinting:
                    return "要打印的页面";

                case PreviewStringId.RulersControl_RightMarginHint:
                    return "右边距";

                // RB_June1, RB_May1, RB_July1 and RB_Dec1 are enum members separate from RB_June,
                // RB_May, RB_July and RB_Dec, so each one needs its own label. Editing the text
                // for one member of such a pair does not change the other.
                case PreviewStringId.RB_June1:
                    return "11月";

                case PreviewStringId.PageSetupForm_PageOrder:
                    return "页码顺序";

                case PreviewStringId.TB_Print:
                    return "打印";

                case PreviewStringId.PageSetupForm_TextOnlyWatermarks:
                    return "只显示文字水印";

                case PreviewStringId.Msg_UnableToPrint:
                    return "报表不能打印。";

                case PreviewStringId.FileMenu_PageSetup:
                    return "页面设置";

                case PreviewStringId.TB_ShowFirstPage:
                    return "第一页";

                case PreviewStringId.Zoom_Custom:
                    return "自定义";

                case PreviewStringId.PageSetupForm_FooterLeft:
                    return "左页脚";

                case PreviewStringId.TB_Zoom:
                    return "控制画面(&Z)";

                case PreviewStringId.Zoom_50Percent:
                    return "缩小至50%";

                case PreviewStringId.PageSetupForm_FooterRight:
                    return "右页脚";

                case PreviewStringId.Caption_PrintDesignerPageSetup:
                    return "页码顺序";

                case PreviewStringId.TB_ZoomOut:
                    return "拉宽";

                case PreviewStringId.TB_Zoom_Four:
                    return "放大 400%";

                case PreviewStringId.SB_PreviewPages:
                    return "预览页数";

                case PreviewStringId.TB_ShowPrintButton:
                    return "编辑";

                // The full-width quotation marks “ and ” are not the ASCII double quote, so they
                // can sit inside this regular C# string literal without escaping. An ASCII " at
                // the same spot would end the literal and break compilation unless written as \".
                case PreviewStringId.Msg_PrintingServicesNotInstalled:
                    return "打印机服务尚未安装。要使用此功能,请打开“控制面板”,然后单击“添加或删除程序”,在“Windows组件” 列表,选中“打印服务”复选框, 然后单击“下一步”.";

                case PreviewStringId.Zoom_Two_Thirds:
                    return "Zoom two third";

                // The header and footer ids from here on come in groups that share a numeric
                // suffix. Each group pairs Header and Footer with Left, Center and Right. Every
                // member is its own case, so no text is shared across a group or between groups.
                case PreviewStringId.PageSetupForm_FooterRight95:
                    return "奇数页的右页脚";

                case PreviewStringId.Caption_Print:
                    return "打印";

                case PreviewStringId.PageSetupForm_FooterLeft95:
                    return "奇数页的左页脚";

                case PreviewStringId.PageSetupForm_MarginDistance:
                    return "距离:";

                case PreviewStringId.PageSetupForm_FooterCenter95:
                    return "奇数页的中页脚";

                case PreviewStringId.PageSetupForm_HeaderRight95:
                    return "奇数页的右页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft95:
                    return "奇数页的左页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter95:
                    return "奇数页的中页眉";

                case PreviewStringId.TB_Zoom_Six:
                    return "放大 600%";

                case PreviewStringId.PageSetupForm_FooterRight94:
                    return "偶数页的右页脚";

                case PreviewStringId.PageSetupForm_FooterLeft94:
                    return "偶数页的左页脚";

                case PreviewStringId.PageSetupForm_FooterCenter94:
                    return "偶数页的左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight94:
                    return "偶数页的右页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft94:
                    return "偶数页的左页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter94:
                    return "偶数页的中页眉";

                case PreviewStringId.TB_Zoom_Eight:
                    return "放大 800%";

                case PreviewStringId.PageSetupForm_FooterRight97:
                    return "编号页面为右页脚";

                // The text ends with a full-width colon followed by a space, and both are returned
                // as written. Anything shown after this text will therefore start one space past
                // the colon.
                case PreviewStringId.Msg_Error:
                    return "导出到';0';格式时出现错误： ";

                case PreviewStringId.PageSetupForm_FooterLeft97:
                    return "编号页面为左页脚";

                case PreviewStringId.PageSetupForm_FooterCenter97:
                    return "编号页面为中页脚";

                case PreviewStringId.PageSetupForm_HeaderRight97:
                    return "编号页面为右页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft97:
                    return "编号页面为左页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter97:
                    return "编号页面为中页眉";

                case PreviewStringId.PageSetupForm_FooterRight96:
                    return "最后一页的右页脚";

                case PreviewStringId.PageSetupForm_FooterLeft96:
                    return "最后一页的左页脚";

                case PreviewStringId.PageSetupForm_FooterCenter96:
                    return "最后一页的中页脚";

                case PreviewStringId.PageSetupForm_HeaderRight96:
                    return "最后一页的右页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft96:
                    return "最后一页的左页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter96:
                    return "最后一页的中页眉";

                case PreviewStringId.PageSetupForm_FooterRight101:
                    return "右";

                case PreviewStringId.PageSetupForm_FooterCenter101:
                    return "中心";

                case PreviewStringId.PageSetupForm_FooterLeft101:
                    return "页脚";

                case PreviewStringId.PageSetupForm_HeaderRight101:
                    return "右";

                case PreviewStringId.PageSetupForm_HeaderCenter101:
                    return "中心";

                case PreviewStringId.PageSetupForm_HeaderLeft101:
                    return "页眉";

                case PreviewStringId.PageSetupForm_FooterRight100:
                    return "右";

                case PreviewStringId.PageSetupForm_FooterCenter100:
                    return "中";

                case PreviewStringId.PageSetupForm_FooterLeft100:
                    return "左";

                case PreviewStringId.PageSetupForm_HeaderRight100:
                    return "右";

                case PreviewStringId.PageSetupForm_HeaderCenter100:
                    return "中心";

                case PreviewStringId.PageSetupForm_HeaderLeft100:
                    return "页眉";

                case PreviewStringId.PageSetupForm_FooterRight103:
                    return "编号页面为右页脚";

                case PreviewStringId.PageSetupForm_FooterCenter103:
                    return "编号页面为中页脚";

                case PreviewStringId.PageSetupForm_FooterLeft103:
                    return "编号页面为左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight103:
                    return "编号页面为右页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter103:
                    return "编号页面为中页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft103:
                    return "编号页面为左页眉";

                // The 102 group lists only the Right and Center ids for header and footer.
                // FooterLeft102 and HeaderLeft102 have no case, so they reach the default branch
                // and show the base localizer's text. Adding cases for them would override that
                // text, just as in the other groups.
                case PreviewStringId.PageSetupForm_FooterRight102:
                    return "右";

                case PreviewStringId.PageSetupForm_FooterCenter102:
                    return "中心";

                case PreviewStringId.PageSetupForm_HeaderRight102:
                    return "右";

                case PreviewStringId.PageSetupForm_HeaderCenter102:
                    return "中心";

                case PreviewStringId.PageSetupForm_FooterRight105:
                    return "奇数页的右页脚";

                case PreviewStringId.PageSetupForm_FooterCenter105:
                    return "奇数页的中页脚";

                case PreviewStringId.PageSetupForm_FooterLeft105:
                    return "奇数页的左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight105:
                    return "奇数页的右页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter105:
                    return "奇数页的中页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft105:
                    return "奇数页的左页眉";

                case PreviewStringId.PageSetupForm_FooterRight104:
                    return "偶数页的右页脚";

                case PreviewStringId.PageSetupForm_FooterCenter104:
                    return "偶数页的中页脚";

                case PreviewStringId.PageSetupForm_FooterLeft104:
                    return "偶数页的左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight104:
                    return "偶数页的右页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter104:
                    return "偶数页的中页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft104:
                    return "偶数页的左页眉";

                case PreviewStringId.PageSetupForm_FooterRight107:
                    return "编号页面为右页脚";

                case PreviewStringId.PageSetupForm_FooterCenter107:
                    return "编号页面为中页脚";

                case PreviewStringId.PageSetupForm_FooterLeft107:
                    return "编号页面为左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight107:
                    return "编号页面为右页眉";

                case PreviewStringId.PageSetupForm_HeaderCenter107:
                    return "编号页面为中页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft107:
                    return "编号页面为左页眉";

                // The 106 group is interleaved with unrelated ids such as MarginsPortrait and
                // Caption_Signatures. Because matching is by value, this placement has no effect.
                // All six Header and Footer members of the group still have their own cases.
                case PreviewStringId.PageSetupForm_FooterRight106:
                    return "最后一页的右页脚";

                case PreviewStringId.PageSetupForm_MarginsPortrait:
                    return "纵向";

                case PreviewStringId.PageSetupForm_FooterCenter106:
                    return "最后一页的中页脚";

                case PreviewStringId.PageSetupForm_FooterLeft106:
                    return "最后一页的左页脚";

                case PreviewStringId.PageSetupForm_HeaderRight106:
                    return "最后一页的右页眉";

                case PreviewStringId.Caption_Signatures:
                    return "签名";

                case PreviewStringId.PageSetupForm_HeaderCenter106:
                    return "最后一页的中页眉";

                case PreviewStringId.PageSetupForm_HeaderLeft106:
                    return "最后一页的左页眉";

                case PreviewStringId.PageSetupForm_Center:
                    return "中";

                case PreviewStringId.RB_Nov:
                    return "11月";

                case PreviewStringId.TB_Zoom_Accept:
                    return "确定";

                case PreviewStringId.PageSetupForm_AlignWatermark:
                    return "标题";

                case PreviewStringId.TB_ShowMultiplePages:
                    return "多页";

                case PreviewStringId.TB_Zoom_Ten:
                    return "自动调整列宽度";

                case PreviewStringId.PageSetupForm_WaterMarkImage:
                    return "图片(&I)";

                case PreviewStringId.Msg_PrintingSupervisorNotInstalled:
                    return "应用程序不能打印，因为打印经理服务未运行。";

                case PreviewStringId.Caption_Pages:
                    return "页数";

                case PreviewStringId.PageSetupForm_DisplayOnAllPages:
                    return "在所有页面上显示";

                case PreviewStringId.Msg_PrintingSupervisorNotRunning:
                    return "应用程序不能打印，因为打印机服务人员不运行。Windows XP,Windows NT 和Windows 2000用户:在Internet上应该安装并运行Internie Printing服务。在Windows 98和Windows 95 ，Internet Printing必须安装并在打印服务器运行。";

                case PreviewStringId.RB_March:
                    return "3月";

                case PreviewStringId.PageSetupForm_VerticalWatermark:
                    return "垂直";

                case PreviewStringId.PageSetupForm_MarginsReflectOddEvenPages:
                    return "左右镜像页边距";

                case PreviewStringId.SB_Total:
                    return "总计";

                case PreviewStringId.Zoom_500Percent:
                    return "缩放 500%";

                case PreviewStringId.Zoom_400Percent:
                    return "缩放 400%";

                case PreviewStringId.Zoom_300Percent:
                    return "缩放 300%";

                case PreviewStringId.SB_FirstPage:
                    return "第一页";

                case PreviewStringId.SB_Ready:
                    return "准备好";

                case PreviewStringId.Zoom_200Percent:
                    return "缩放 200%";

                case PreviewStringId.Zoom_2:
                    return "线 2";

                case PreviewStringId.HColumn_Page:
                    return "页面";

                case PreviewStringId.Zoom_1:
                    return "1英寸";

                case PreviewStringId.Caption_Cancel:
                    return "撤消";

                case PreviewStringId.Zoom_PageWidth_:
                    return "车身宽度";

                case PreviewStringId.PageSetupForm_TitlePage:
                    return "标题页";

                case PreviewStringId.TB_Zoom_One_And_Fifth:
                    return "放大120%";

                case PreviewStringId.TB_Zoom_Three_And_Half:
                    return "放大350%";

                case PreviewStringId.SB_LastPage:
                    return "最后一页";

                case PreviewStringId.Msg_NoWatermarkImage:
                    return "没有加载水印。";

                case PreviewStringId.Caption_FillEntirePage:
                    return "自动调整列宽度";

                case PreviewStringId.Zoom_TwoPages_:
                    return "整页";

                case PreviewStringId.Caption_Notification:
                    return "功能";

                case PreviewStringId.Msg_NoFilterMatches:
                    return "找不到匹配。";

                case PreviewStringId.TB_PrintDirect:
                    return "物料发货";

                case PreviewStringId.WatermarkForm_TextName:
                    return "文本";

                case PreviewStringId.FileMenu_Preview:
                    return "工具条";

                case PreviewStringId.PageSetupForm_TextTranslucent:
                    return "透露文本";

                case PreviewStringId.PageSetupForm_PageRange:
                    return "页面范围";

                case PreviewStringId.Zoom_Ten:
                    return "缩小至10%";

                case PreviewStringId.RB_May1:
                    return "11月";

                case PreviewStringId.TB_Zoom_Nine:
                    return "车身宽度";

                case PreviewStringId.Caption_FitPageMessage:
                    return "整页";

                case PreviewStringId.Caption_SignatureFrom:
                    return "签名人";

                case PreviewStringId.Caption_PrinterNotSpecified:
                    return "左边距";

                // The escape sequences are part of the returned text. \t inserts a tab, each \r\n
                // is a Windows line break, and the doubled \r\n\r\n leaves a blank line before the
                // lines that start with the bullet character. The final \r\n ends the text with a
                // line break.
                case PreviewStringId.Msg_CannotRunPrinterBrowser:
                    return "打印当前文档失败; 在输出设备上尝试\t使用下面设置:\r\n\r\n• 确保浏览器控件配置为网站信任区域以使用 ActiveX控件\r\n• 确保在点“安装控件”之前进行安装，如果需要的话取得本地管理员权限。\r\n";

                case PreviewStringId.Zoom_One_Third:
                    return "缩放 3分之1";

                case PreviewStringId.TB_Help:
                    return "帮助(&H)";

                case PreviewStringId.Msg_InvalidPageRange:
                    return "范围无效。";

                case PreviewStringId.CreatingDocumentException:
                    return "创建文件异常";

                case PreviewStringId.TB_Zoom_Two_And_Fifth:
                    return "放大 250%";

                case PreviewStringId.RB_Dec1:
                    return "11月";

                case PreviewStringId.Caption_FirstPageView:
                    return "首页";

                case PreviewStringId.MarginsControl_Right:
                    return "加盖到";

                case PreviewStringId.BOOrderForm_Vendor:
                    return "厂家";

                case PreviewStringId.PageSetupForm_TextDensity:
                    return "文字浓度";

                case PreviewStringId.PageSetupForm_PageItems:
                    return "如果目录显示";

                case PreviewStringId.TB_Zoom_Two_And_Half:
                    return "放大 250%";

                // The doubled backslash is a C# escape, so the returned string has two characters:
                // the digit 1 followed by one backslash.
                case PreviewStringId.Zoom_Three_Quarter:
                    return "1\\";

                case PreviewStringId.Caption_Hide:
                    return "关闭";

                case PreviewStringId.Caption_FitWorkspace:
                    return "窗体宽度";

                case PreviewStringId.RB_July1:
                    return "11月";

                case PreviewStringId.Caption_SignaturesFrom:
                    return "签名人";

                case PreviewStringId.PageSetupForm_AllPages:
                    return "所有页";

                case PreviewStringId.RulersControl_LeftMarginHint:
                    return "左边距";

                // Any id without a case ends up here and gets the base class's text for the same
                // id, so the library's own wording remains for everything not listed. Deleting a
                // case therefore brings back the built-in text for that id rather than producing
                // an empty string or an error. The id is passed on unchanged, so this override
                // only ever changes the text for the ids it lists.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
