// Stands in for DevExpress (DevExpress.XtraEditors.Controls.Localizer): own code written from the callers.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraEditors.Controls
{
    // Editor string ids (the ids the project's localizers handle).
    public enum StringId
    {
        CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx, CalcButtonSqrt,
        CalcError, Cancel, CaptionError, CheckChecked, CheckEditChecked, CheckEditIndeterminate, CheckEditRadioChecked, CheckEditRadioUnchecked,
        CheckEditUnchecked, CheckIndeterminate, CheckUnchecked, ClearButtonHint, ColorTabCustom, ColorTabSystem, ColorTabWeb,
        ControlNavigatorAppend, ControlNavigatorCancel, ControlNavigatorCancelEdit, ControlNavigatorEdit, ControlNavigatorEnd,
        ControlNavigatorEndEdit, ControlNavigatorFirst, ControlNavigatorHint, ControlNavigatorHintCount, ControlNavigatorLast,
        ControlNavigatorNext, ControlNavigatorNextPage, ControlNavigatorPost, ControlNavigatorPrevPage, ControlNavigatorPrevious,
        ControlNavigatorRefresh, ControlNavigatorRemove, DashboardFilterArrowDown, DashboardFilterArrowUp, DashboardFiltersLBMultiSelectAll,
        DashboardFiltersLBMultiSelectInvert, DashboardFiltersLBMultiSelectNone, DataEmpty, DateEditClear, DateEditClearButtonDescription,
        DateEditOK, DateEditOKButtonDescription, DateEditToday, DateEditTodayButtonDescription, DateNavigatorTatDayButton,
        DefaultBoolePainterChecked, DefaultBoolePainterUnchecked, DropDownButtonHint, ImagePickerCustomizeMenuItem, ImagePopupEmpty,
        ImagePopupPicture, InvalidValueText, LabelNoneText, LookUpEditValueIsNull, LookUpInvalidEditValueType, MaskBoxValidateError,
        MessageBoxDefaultButtonText, NavigatorAppendButtonHint, NavigatorButtonsButtonAppend, NavigatorButtonsButtonCancel,
        NavigatorButtonsButtonCancelEdit, NavigatorButtonsButtonCustom, NavigatorButtonsButtonEdit, NavigatorButtonsButtonEndEdit,
        NavigatorButtonsButtonFirst, NavigatorButtonsButtonHint, NavigatorButtonsButtonLast, NavigatorButtonsButtonNext,
        NavigatorButtonsButtonNextPage, NavigatorButtonsButtonPost, NavigatorButtonsButtonPrevPage, NavigatorButtonsButtonPrevious,
        NavigatorButtonsButtonRefresh, NavigatorButtonsButtonRemove, NavigatorButtonsImageButtonAppend, NavigatorButtonsImageButtonCancel,
        NavigatorButtonsImageButtonCancelEdit, NavigatorButtonsImageButtonCustom, NavigatorButtonsImageButtonEdit, NavigatorButtonsImageButtonEnd,
        NavigatorButtonsImageButtonEndEdit, NavigatorButtonsImageButtonFirst, NavigatorButtonsImageButtonHint, NavigatorButtonsImageButtonLast,
        NavigatorButtonsImageButtonNext, NavigatorButtonsImageButtonNextPage, NavigatorButtonsImageButtonPost, NavigatorButtonsImageButtonPrevPage,
        NavigatorButtonsImageButtonPrevious, NavigatorButtonsImageButtonRefresh, NavigatorButtonsImageButtonRemove, NavigatorCancelEditButtonHint,
        NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint,
        NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint,
        NavigatorTextStringFormat, None, NotValidArrayLength, OK, PageInfoOfFormat, PictureEditMenuCopy, PictureEditMenuCut,
        PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave, PictureEditMenuSaveAs, PictureEditMenuSaveAsTooltip,
        PictureEditMenuShow, PictureEditMenuSizeMode, PictureEditMenuSizeModeCenterImage, PictureEditMenuSizeModeClip, PictureEditMenuSizeModeNormal,
        PictureEditMenuSizeModeSqueeze, PictureEditMenuSizeModeStretch, PictureEditMenuSizeModeZoom, PictureEditMenuZoom,
        PictureEditMenuZoomIn, PictureEditMenuZoomOut, PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter,
        PictureEditOpenFileTitle, PictureEditSaveFileFilter, PictureEditSaveFileTitle, SearchControlButtonClear, SearchControlButtonSearch,
        TabHeaderButtonClose, TabHeaderButtonNext, TabHeaderButtonPrev, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete,
        TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo, UnknownPictureFormat, XtraMessageBoxAbortButtonText,
        XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText,
        XtraMessageBoxRetryButtonText, XtraMessageBoxYesButtonText
    }

    // Base of the editor localizers (XtraEditors_CN, MLocalizer); Active is the one in use.
    public class Localizer : XtraLocalizer<StringId> { }
}
