// Stands in for DevExpress (DevExpress.XtraReports.Localization): own code written from the callers.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraReports.Localization
{
    public class ReportLocalizer : XtraLocalizer<ReportStringId> { }

    public enum ReportStringId
    {
        BCForm_Lbl_Binding, BCForm_Lbl_Property, BandDsg_QuantityPerPage, BandDsg_QuantityPerReport, CatAppearance, CatBehavior, CatData, CatLayout,
        CatNavigation, CatPageSettings, Cmd_AlignToGrid, Cmd_BottomMargin, Cmd_BringToFront, Cmd_Copy, Cmd_Cut, Cmd_Delete, Cmd_Detail, Cmd_DetailReport,
        Cmd_GroupFooter, Cmd_GroupHeader, Cmd_InsertBand, Cmd_InsertDetailReport, Cmd_InsertUnboundDetailReport, Cmd_PageFooter, Cmd_PageHeader, Cmd_Paste,
        Cmd_Properties, Cmd_ReportFooter, Cmd_ReportHeader, Cmd_RtfClear, Cmd_RtfLoad, Cmd_SendToBack, Cmd_TableDelete, Cmd_TableDeleteCell,
        Cmd_TableDeleteColumn, Cmd_TableDeleteRow, Cmd_TableInsert, Cmd_TableInsertCell, Cmd_TableInsertColumnToLeft, Cmd_TableInsertColumnToRight,
        Cmd_TableInsertRowAbove, Cmd_TableInsertRowBelow, Cmd_TopMargin, Cmd_ViewCode, DesignerStatus_Location, DesignerStatus_Size, Msg_CreateSomeInstance,
        Msg_CyclicBoormarks, Msg_DontSupportMulticolumn, Msg_FileContentCorrupted, Msg_FileCorrupted, Msg_FillDataError, Msg_IncorrectArgument,
        Msg_IncorrectBandType, Msg_InvPropName, Msg_InvalidBarcodeData, Msg_InvalidBarcodeText, Msg_InvalidBarcodeTextFormat, Msg_InvalidMethodCall,
        Msg_InvalidReportSource, Msg_LargeText, Msg_ScriptExecutionError, Msg_ScriptingPermissionDenied, Msg_WarningControlsAreOverlapped,
        MultiColumnDesignMsg1, MultiColumnDesignMsg2, PanelDesignMsg, RepTabCtl_Designer, RepTabCtl_HtmlView, RepTabCtl_Preview, SSForm_Btn_Close,
        SSForm_Caption, SSForm_Msg_FileFilter, SSForm_Msg_InvalidFileFormat, SSForm_Msg_MoreThanOneStyle, SSForm_Msg_NoStyleSelected,
        SSForm_Msg_SelectedStylesText, SSForm_Msg_StyleNamePreviewPostfix, SSForm_Msg_StyleSheetError, SSForm_TTip_AddStyle, SSForm_TTip_ClearStyles,
        SSForm_TTip_LoadStyles, SSForm_TTip_PurgeStyles, SSForm_TTip_RemoveStyle, SSForm_TTip_SaveStyles, UD_FormCaption, UD_Msg_ReportChanged,
        UD_ReportDesigner, UD_TTip_AlignBottom, UD_TTip_AlignHorizontalCenters, UD_TTip_AlignLeft, UD_TTip_AlignRight, UD_TTip_AlignToGrid, UD_TTip_AlignTop,
        UD_TTip_AlignVerticalCenters, UD_TTip_BringToFront, UD_TTip_CenterHorizontally, UD_TTip_CenterVertically, UD_TTip_EditCopy, UD_TTip_EditCut,
        UD_TTip_EditPaste, UD_TTip_FileOpen, UD_TTip_FileSave, UD_TTip_FormatAlignLeft, UD_TTip_FormatAlignRight, UD_TTip_FormatBackColor,
        UD_TTip_FormatBold, UD_TTip_FormatCenter, UD_TTip_FormatFontName, UD_TTip_FormatFontSize, UD_TTip_FormatForeColor, UD_TTip_FormatItalic,
        UD_TTip_FormatJustify, UD_TTip_FormatUnderline, UD_TTip_HorizSpaceConcatenate, UD_TTip_HorizSpaceDecrease, UD_TTip_HorizSpaceIncrease,
        UD_TTip_HorizSpaceMakeEqual, UD_TTip_Redo, UD_TTip_SendToBack, UD_TTip_SizeToControl, UD_TTip_SizeToControlHeight, UD_TTip_SizeToControlWidth,
        UD_TTip_SizeToGrid, UD_TTip_Undo, UD_TTip_VertSpaceConcatenate, UD_TTip_VertSpaceDecrease, UD_TTip_VertSpaceIncrease, UD_TTip_VertSpaceMakeEqual
    }
}

namespace DevExpress.XtraReports
{
    internal static class ReportsNamespace { }
}
