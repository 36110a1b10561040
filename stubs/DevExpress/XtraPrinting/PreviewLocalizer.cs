// Stands in for DevExpress (DevExpress.XtraPrinting.Localization): own code written from the callers.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraPrinting.Localization
{
    public class PreviewLocalizer : XtraLocalizer<PreviewStringId> { }

    public enum PreviewStringId
    {
        BOOrderForm_Vendor, Caption_ApplyToAll, Caption_Cancel, Caption_CancelPageLoad, Caption_FillEntirePage, Caption_FirstPageView,
        Caption_FitPageMessage, Caption_FitWorkspace, Caption_Hide, Caption_Notification, Caption_Pages, Caption_Print, Caption_PrintDesignerPageSetup,
        Caption_PrintDirect, Caption_PrinterNotSpecified, Caption_Send, Caption_SignatureFrom, Caption_Signatures, Caption_SignaturesFrom, Caption_SignedBy,
        Caption_SinglePageView, Caption_Watermark, Caption_WatermarkColor, Caption_Zoom, CreatingDocumentException, FD_Caption, FD_Description,
        FileMenu_Export, FileMenu_PageSetup, FileMenu_Preview, FileMenu_Print, FileMenu_Recent, FileMenu_Save, HColumn_Page, MarginsControl_Bottom,
        MarginsControl_MarginColor, MarginsControl_Right, Msg_CannotRunPrinterBrowser, Msg_EndlessExportOperation, Msg_Error, Msg_InvalidMarginValue,
        Msg_InvalidMarginsValue, Msg_InvalidPageRange, Msg_InvalidTrackResult, Msg_InvalidValue, Msg_MarginsBelowPrintableLimits, Msg_MarginsTooLarge,
        Msg_NoFilterMatches, Msg_NoMapIsLoaded, Msg_NoPageForPrinting, Msg_NoWatermarkImage, Msg_NoWatermarkText, Msg_PrintingServicesNotInstalled,
        Msg_PrintingSupervisorNotInstalled, Msg_PrintingSupervisorNotRunning, Msg_UnableToLoadWatermarkImage, Msg_UnableToPrint,
        PageSetupForm_AlignWatermark, PageSetupForm_AllPages, PageSetupForm_Binding, PageSetupForm_Center, PageSetupForm_CenterWatermark,
        PageSetupForm_ColumnCenter, PageSetupForm_ColumnLeft, PageSetupForm_ColumnRight, PageSetupForm_DisplayOnAllPages, PageSetupForm_ExactWatermark,
        PageSetupForm_FontSize, PageSetupForm_Footer, PageSetupForm_FooterCenter100, PageSetupForm_FooterCenter101, PageSetupForm_FooterCenter102,
        PageSetupForm_FooterCenter103, PageSetupForm_FooterCenter104, PageSetupForm_FooterCenter105, PageSetupForm_FooterCenter106,
        PageSetupForm_FooterCenter107, PageSetupForm_FooterCenter94, PageSetupForm_FooterCenter95, PageSetupForm_FooterCenter96,
        PageSetupForm_FooterCenter97, PageSetupForm_FooterEmpty, PageSetupForm_FooterEven, PageSetupForm_FooterLeft, PageSetupForm_FooterLeft100,
        PageSetupForm_FooterLeft101, PageSetupForm_FooterLeft103, PageSetupForm_FooterLeft104, PageSetupForm_FooterLeft105, PageSetupForm_FooterLeft106,
        PageSetupForm_FooterLeft107, PageSetupForm_FooterLeft94, PageSetupForm_FooterLeft95, PageSetupForm_FooterLeft96, PageSetupForm_FooterLeft97,
        PageSetupForm_FooterNone, PageSetupForm_FooterOdd, PageSetupForm_FooterRight, PageSetupForm_FooterRight100, PageSetupForm_FooterRight101,
        PageSetupForm_FooterRight102, PageSetupForm_FooterRight103, PageSetupForm_FooterRight104, PageSetupForm_FooterRight105, PageSetupForm_FooterRight106,
        PageSetupForm_FooterRight107, PageSetupForm_FooterRight94, PageSetupForm_FooterRight95, PageSetupForm_FooterRight96, PageSetupForm_FooterRight97,
        PageSetupForm_Header, PageSetupForm_HeaderCenter100, PageSetupForm_HeaderCenter101, PageSetupForm_HeaderCenter102, PageSetupForm_HeaderCenter103,
        PageSetupForm_HeaderCenter104, PageSetupForm_HeaderCenter105, PageSetupForm_HeaderCenter106, PageSetupForm_HeaderCenter107,
        PageSetupForm_HeaderCenter94, PageSetupForm_HeaderCenter95, PageSetupForm_HeaderCenter96, PageSetupForm_HeaderCenter97, PageSetupForm_HeaderEmpty,
        PageSetupForm_HeaderLeft100, PageSetupForm_HeaderLeft101, PageSetupForm_HeaderLeft103, PageSetupForm_HeaderLeft104, PageSetupForm_HeaderLeft105,
        PageSetupForm_HeaderLeft106, PageSetupForm_HeaderLeft107, PageSetupForm_HeaderLeft94, PageSetupForm_HeaderLeft95, PageSetupForm_HeaderLeft96,
        PageSetupForm_HeaderLeft97, PageSetupForm_HeaderRight100, PageSetupForm_HeaderRight101, PageSetupForm_HeaderRight102, PageSetupForm_HeaderRight103,
        PageSetupForm_HeaderRight104, PageSetupForm_HeaderRight105, PageSetupForm_HeaderRight106, PageSetupForm_HeaderRight107, PageSetupForm_HeaderRight94,
        PageSetupForm_HeaderRight95, PageSetupForm_HeaderRight96, PageSetupForm_HeaderRight97, PageSetupForm_Left, PageSetupForm_LeftHeader,
        PageSetupForm_MarginBottom, PageSetupForm_MarginDistance, PageSetupForm_MarginHeader, PageSetupForm_MarginLeft, PageSetupForm_MarginLeftAndRight,
        PageSetupForm_MarginMirror, PageSetupForm_MarginRight, PageSetupForm_MarginTop, PageSetupForm_MarginTopAndBottom, PageSetupForm_MarginsPortrait,
        PageSetupForm_MarginsReflectOddEvenPages, PageSetupForm_NoWatermark, PageSetupForm_PageItems, PageSetupForm_PageOrder, PageSetupForm_PageRange,
        PageSetupForm_PrintOnSheet, PageSetupForm_Right, PageSetupForm_RightHeader, PageSetupForm_SheetName, PageSetupForm_ShowOnFirst,
        PageSetupForm_TextDensity, PageSetupForm_TextOnlyWatermarks, PageSetupForm_TextPH_Title, PageSetupForm_TextTranslucent, PageSetupForm_TitlePage,
        PageSetupForm_TopDown, PageSetupForm_Total, PageSetupForm_VerticalWatermark, PageSetupForm_VerticallyCenter, PageSetupForm_WaterMarkImage,
        PageSetupForm_WaterMarkText, PageSetupTab_Watermark, RB_April, RB_Aug, RB_Dec, RB_Dec1, RB_Feb, RB_Jan, RB_July, RB_July1, RB_June, RB_June1,
        RB_March, RB_May, RB_May1, RB_Nov, RB_Oct, RB_Sep, RulersControl_LeftMarginHint, RulersControl_RightMarginHint, SB_AddWatermark, SB_FindText,
        SB_FirstPage, SB_LastPage, SB_PageInfo, SB_Pages, SB_PreviewPages, SB_Ready, SB_Total, SB_Zoom, TB_ExportTo, TB_Help, TB_NextPage, TB_Open, TB_Prev,
        TB_Print, TB_PrintDirect, TB_ShowFirstPage, TB_ShowMultiplePages, TB_ShowPrintButton, TB_Zoom, TB_ZoomOut, TB_Zoom_Accept, TB_Zoom_Eight,
        TB_Zoom_Five, TB_Zoom_Four, TB_Zoom_Nine, TB_Zoom_One, TB_Zoom_One_And_Fifth, TB_Zoom_One_And_Fourth, TB_Zoom_One_And_Half, TB_Zoom_One_Hundred,
        TB_Zoom_Seven_And_Half, TB_Zoom_Six, TB_Zoom_Ten, TB_Zoom_Three, TB_Zoom_Three_And_Half, TB_Zoom_Two, TB_Zoom_Two_And_Fifth, TB_Zoom_Two_And_Half,
        WatermarkForm_TextName, Zoom_1, Zoom_10, Zoom_100, Zoom_125, Zoom_150, Zoom_2, Zoom_200, Zoom_200Percent, Zoom_25, Zoom_300, Zoom_300Percent,
        Zoom_400Percent, Zoom_50, Zoom_500, Zoom_500Percent, Zoom_50Percent, Zoom_75, Zoom_75Percent, Zoom_Custom, Zoom_One_Third, Zoom_PageWidth,
        Zoom_PageWidth_, Zoom_Ten, Zoom_Three_Quarter, Zoom_TwoPages, Zoom_TwoPages_, Zoom_Two_Thirds
    }
}
