/*
 * Supplies the fixed interface text that DevExpress XtraReports shows in its report designer, its
 * style sheet editor, its band and table commands and its error messages, by overriding the
 * ReportLocalizer base class. The class holds no fields. GetLocalizedString maps each listed
 * ReportStringId to a literal English string through a single switch. Any id the switch does not
 * list is passed to the base class's own lookup. Because every answer is a constant, no call order
 * is needed, and the same id gives the same text on each call and from any instance.
 */
using DevExpress.XtraReports.Localization;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// Has no state of its own, so two instances are interchangeable. The only behaviour that
    /// differs from ReportLocalizer comes from the two overrides below.
    /// </summary>
    public class XtraReports_CN : ReportLocalizer
    {
        /// <summary>
        /// Always reports "en", whatever culture the thread or the machine uses, because the getter
        /// returns a literal and reads nothing else.
        /// </summary>
        public override string Language
        {
            get
            {
                return "en";
            }
        }

        /// <summary>
        /// Returns the text for one interface string id. Listed ids return their literal at once,
        /// and every other id falls through to the base implementation after the switch. For
        /// example, ReportStringId.Cmd_Copy returns "Copy" here, while an id with no case gets
        /// whatever text ReportLocalizer supplies for it.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // Each case returns directly, so no case falls into the next and no case ever reaches
            // the base call. C# rejects a duplicate case label at compile time, so changing the
            // text of an id already listed means editing its existing line rather than adding a
            // second one.
            switch (id)
            {
                // Band quantity labels and the binding form labels, followed by the property grid
                // category names.
                case ReportStringId.BandDsg_QuantityPerPage: return "One band per page";
                case ReportStringId.BandDsg_QuantityPerReport: return "One band per report";
                case ReportStringId.BCForm_Lbl_Binding: return "Binding";
                case ReportStringId.BCForm_Lbl_Property: return "Property";
                case ReportStringId.CatAppearance: return "Appearance";
                case ReportStringId.CatBehavior: return "Behavior";
                case ReportStringId.CatData: return "Data";
                case ReportStringId.CatLayout: return "Layout";
                case ReportStringId.CatNavigation: return "Navigation";
                case ReportStringId.CatPageSettings: return "Page Settings";
                // Context menu commands for bands and controls. Cmd_Properties is mapped to the
                // singular "Property", which is the text the designer will show for that id.
                case ReportStringId.Cmd_AlignToGrid: return "Align to Grid";
                case ReportStringId.Cmd_BottomMargin: return "Bottom Margin";
                case ReportStringId.Cmd_BringToFront: return "Bring to Front";
                case ReportStringId.Cmd_Copy: return "Copy";
                case ReportStringId.Cmd_Cut: return "Cut";
                case ReportStringId.Cmd_Delete: return "Delete";
                case ReportStringId.Cmd_Detail: return "Detail";
                case ReportStringId.Cmd_DetailReport: return "Detail Report";
                case ReportStringId.Cmd_GroupFooter: return "Group Footer";
                case ReportStringId.Cmd_GroupHeader: return "Group Header";
                case ReportStringId.Cmd_InsertBand: return "Insert Band";
                case ReportStringId.Cmd_InsertDetailReport: return "Insert Detail Report";
                // Only the sub-item label "Unbound" is returned here. Any wording that joins it
                // with the parent "Insert Detail Report" entry is left to whatever code displays
                // the two together.
                case ReportStringId.Cmd_InsertUnboundDetailReport: return "Unbound";
                case ReportStringId.Cmd_PageFooter: return "Page Footer";
                case ReportStringId.Cmd_PageHeader: return "Page Header";
                case ReportStringId.Cmd_Paste: return "Paste";
                case ReportStringId.Cmd_Properties: return "Property";
                case ReportStringId.Cmd_ReportFooter: return "Report Footer";
                case ReportStringId.Cmd_ReportHeader: return "Report Header";
                case ReportStringId.Cmd_RtfClear: return "Clear";
                case ReportStringId.Cmd_RtfLoad: return "Load File...";
                case ReportStringId.Cmd_SendToBack: return "Send to Back";
                // The table editing commands come in delete and insert groups, and each direction
                // of column and row insertion has its own id.
                case ReportStringId.Cmd_TableDelete: return "Delete Table";
                case ReportStringId.Cmd_TableDeleteCell: return "Delete Cells";
                case ReportStringId.Cmd_TableDeleteColumn: return "Delete Columns";
                case ReportStringId.Cmd_TableDeleteRow: return "Delete Rows";
                case ReportStringId.Cmd_TableInsert: return "Insert";
                case ReportStringId.Cmd_TableInsertCell: return "Insert Cell";
                case ReportStringId.Cmd_TableInsertColumnToLeft: return "Insert Column to the Left";
                case ReportStringId.Cmd_TableInsertColumnToRight: return "Insert Column to the Right";
                case ReportStringId.Cmd_TableInsertRowAbove: return "Insert Row Above";
                case ReportStringId.Cmd_TableInsertRowBelow: return "Insert Row Below";
                case ReportStringId.Cmd_TopMargin: return "Top Margin";
                case ReportStringId.Cmd_ViewCode: return "View Code";
                // These two labels name the position and size values in the designer status area.
                case ReportStringId.DesignerStatus_Location: return "Location";
                case ReportStringId.DesignerStatus_Size: return "Size";
                // Error and warning texts. These are full sentences with their own final
                // punctuation, so code that shows them can use them as they are.
                case ReportStringId.Msg_CreateSomeInstance: return "Cannot create more than one instance of this class on a form.";
                case ReportStringId.Msg_IncorrectArgument: return "Incorrect argument value.";
                case ReportStringId.Msg_CyclicBoormarks: return "The report contains cyclic bookmarks.";
                case ReportStringId.Msg_WarningControlsAreOverlapped: return "Controls overlap each other.";
                case ReportStringId.Msg_LargeText: return "The text is too long.";
                case ReportStringId.Msg_InvalidMethodCall: return "This method cannot be called in the current state of the object.";
                case ReportStringId.Msg_FileCorrupted: return "Cannot load the report. The file may be corrupted or report components are missing.";
                case ReportStringId.Msg_ScriptingPermissionDenied: return "Script execution is not permitted.";
                case ReportStringId.Msg_ScriptExecutionError: return "An error occurred while the script was running.";
                case ReportStringId.Msg_InvalidBarcodeTextFormat: return "Invalid text format.";
                case ReportStringId.Msg_DontSupportMulticolumn: return "Detail reports do not support multiple columns.";
                // The returned text ends in a colon, and that colon is part of the value.
                case ReportStringId.Msg_FillDataError: return "An error occurred while loading data:";
                case ReportStringId.Msg_InvalidReportSource: return "Cannot set the report source.";
                case ReportStringId.Msg_InvalidBarcodeText: return "The text contains invalid characters.";
                case ReportStringId.Msg_InvalidBarcodeData: return "The binary data is invalid.";
                case ReportStringId.Msg_IncorrectBandType: return "Invalid band type.";
                case ReportStringId.Msg_InvPropName: return "Invalid property name.";
                case ReportStringId.Msg_FileContentCorrupted: return "Cannot load the report. The file content is corrupted.";
                // These are the hint texts painted in the design surface for multi-column spacing
                // and for panels.
                case ReportStringId.MultiColumnDesignMsg1: return "The blank space between columns";
                case ReportStringId.MultiColumnDesignMsg2: return "Controls are printed incorrectly if they are placed here";
                case ReportStringId.PanelDesignMsg: return "Place controls here to keep them together";
                // These are the captions for the designer, HTML view and preview tabs.
                case ReportStringId.RepTabCtl_Designer: return "Designer";
                case ReportStringId.RepTabCtl_HtmlView: return "HTML View";
                case ReportStringId.RepTabCtl_Preview: return "Preview";
                case ReportStringId.SSForm_Btn_Close: return "Close";
                case ReportStringId.SSForm_Caption: return "Styles Editor";
                // This value uses the pipe-separated description|pattern pair format that Windows
                // Forms file dialogs accept for their Filter property. The pipes must stay in
                // pairs, because a dialog given an odd number of parts throws an
                // ArgumentException.
                case ReportStringId.SSForm_Msg_FileFilter: return "Report StyleSheet files (*.repss)|*.repss|All files (*.*)|*.*";
                case ReportStringId.SSForm_Msg_InvalidFileFormat: return "Invalid file format";
                case ReportStringId.SSForm_Msg_MoreThanOneStyle: return "More than one style is selected";
                case ReportStringId.SSForm_Msg_NoStyleSelected: return "No style is selected";
                case ReportStringId.SSForm_Msg_SelectedStylesText: return "Selected styles";
                // The leading space belongs to the value. Removing it would join the word directly
                // onto any text it is appended to.
                case ReportStringId.SSForm_Msg_StyleNamePreviewPostfix: return " style";
                case ReportStringId.SSForm_Msg_StyleSheetError: return "StyleSheet error";
                // These are the tooltips for the style sheet editor toolbar buttons, one id for
                // each button.
                case ReportStringId.SSForm_TTip_AddStyle: return "Add style";
                case ReportStringId.SSForm_TTip_ClearStyles: return "Clear styles";
                case ReportStringId.SSForm_TTip_LoadStyles: return "Load styles from file";
                case ReportStringId.SSForm_TTip_PurgeStyles: return "Clear styles";
                case ReportStringId.SSForm_TTip_RemoveStyle: return "Remove style";
                case ReportStringId.SSForm_TTip_SaveStyles: return "Save styles to file";
                // The form caption and the designer name ids share the same text. Changing one of
                // them leaves the other as it is.
                case ReportStringId.UD_FormCaption: return "Report Designer";
                case ReportStringId.UD_Msg_ReportChanged: return "The report has been changed. Do you want to save the changes?";
                case ReportStringId.UD_ReportDesigner: return "Report Designer";
                // These are the alignment tooltips for the end-user designer toolbar. The "Align
                // ..." plural forms act on the edges of several selected controls.
                case ReportStringId.UD_TTip_AlignBottom: return "Align Bottoms";
                case ReportStringId.UD_TTip_AlignHorizontalCenters: return "Align Centers";
                case ReportStringId.UD_TTip_AlignLeft: return "Align Lefts";
                case ReportStringId.UD_TTip_AlignRight: return "Align Rights";
                case ReportStringId.UD_TTip_AlignToGrid: return "Align to Grid";
                case ReportStringId.UD_TTip_AlignTop: return "Align Tops";
                case ReportStringId.UD_TTip_AlignVerticalCenters: return "Align Middles";
                case ReportStringId.UD_TTip_BringToFront: return "Bring to Front";
                case ReportStringId.UD_TTip_CenterHorizontally: return "Center Horizontally";
                case ReportStringId.UD_TTip_CenterVertically: return "Center Vertically";
                case ReportStringId.UD_TTip_EditCopy: return "Copy";
                case ReportStringId.UD_TTip_EditCut: return "Cut";
                case ReportStringId.UD_TTip_EditPaste: return "Paste";
                case ReportStringId.UD_TTip_FileOpen: return "Open a report";
                case ReportStringId.UD_TTip_FileSave: return "Save the report";
                // These text formatting tooltips share their wording with the alignment group
                // above, but they are separate ids, so each one can be edited on its own.
                case ReportStringId.UD_TTip_FormatAlignLeft: return "Align Left";
                case ReportStringId.UD_TTip_FormatAlignRight: return "Align Right";
                case ReportStringId.UD_TTip_FormatBackColor: return "Background Color";
                case ReportStringId.UD_TTip_FormatBold: return "Bold";
                case ReportStringId.UD_TTip_FormatCenter: return "Center";
                case ReportStringId.UD_TTip_FormatFontName: return "Font Name";
                case ReportStringId.UD_TTip_FormatFontSize: return "Font Size";
                case ReportStringId.UD_TTip_FormatForeColor: return "Foreground Color";
                case ReportStringId.UD_TTip_FormatItalic: return "Italic";
                case ReportStringId.UD_TTip_FormatJustify: return "Justify";
                case ReportStringId.UD_TTip_FormatUnderline: return "Underline";
                // The horizontal and vertical spacing tooltips are separate ids, each with its own
                // entry, even where their text is the same.
                case ReportStringId.UD_TTip_HorizSpaceConcatenate: return "Remove Horizontal Spacing";
                case ReportStringId.UD_TTip_HorizSpaceDecrease: return "Decrease Horizontal Spacing";
                case ReportStringId.UD_TTip_HorizSpaceIncrease: return "Increase Horizontal Spacing";
                case ReportStringId.UD_TTip_HorizSpaceMakeEqual: return "Make Spacing Equal";
                case ReportStringId.UD_TTip_Redo: return "Redo";
                case ReportStringId.UD_TTip_SendToBack: return "Send to Back";
                // The same-size tooltips have one id each for height, for width and for both.
                case ReportStringId.UD_TTip_SizeToControl: return "Make Same Size";
                case ReportStringId.UD_TTip_SizeToControlHeight: return "Make Same Height";
                case ReportStringId.UD_TTip_SizeToControlWidth: return "Make Same Width";
                case ReportStringId.UD_TTip_SizeToGrid: return "Size to Grid";
                case ReportStringId.UD_TTip_Undo: return "Undo";
                case ReportStringId.UD_TTip_VertSpaceConcatenate: return "Remove Vertical Spacing";
                case ReportStringId.UD_TTip_VertSpaceDecrease: return "Decrease Vertical Spacing";
                case ReportStringId.UD_TTip_VertSpaceIncrease: return "Increase Vertical Spacing";
                case ReportStringId.UD_TTip_VertSpaceMakeEqual: return "Make Spacing Equal";
            }
            // This is reached only when the id matched no case above. The base localizer's text is
            // returned without change, so nothing here alters how unlisted strings are resolved.
            return base.GetLocalizedString(id);
        }
    }
}
