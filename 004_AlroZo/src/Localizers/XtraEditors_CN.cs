/*
 * Supplies replacement display text for DevExpress XtraEditors controls. The library asks a
 * Localizer for each caption by StringId, and this class answers through a single override that
 * maps selected ids to fixed literals and hands every other id to the base Localizer. Any id that
 * is not given a literal here keeps the built-in text. There is no state, so each lookup depends
 * only on its id and calls can come in any order.
 */
using DevExpress.XtraEditors.Controls;

namespace Bean.Windows.Forms
{
  /// <summary>
  /// Deriving from Localizer lets this class stand in for the library's own string table. Only
  /// Language and GetLocalizedString are overridden.
  /// </summary>
  public class XtraEditors_CN : Localizer
  {
    /// <summary>
    /// The constructor adds nothing, so all setup is left to the base class.
    /// </summary>
    public XtraEditors_CN() : base()
    {
    }
    /// <summary>
    /// Language returns a constant literal that does not vary by instance or by call.
    /// </summary>
    public override string Language
    {
      get
      {
        return "35+/(30WmX+WARdpgYib4fnyRRF";
      }
    }
    /// <summary>
    /// 改写这个方法，返回替代文本
    /// </summary>
    public override string GetLocalizedString(StringId id)
    {
      // Every branch returns, so there is no fall-through. C# rejects duplicate case labels, so
      // each StringId can appear only once. Ids with custom literals and ids routed to the base
      // sit side by side, so check both kinds before adding or moving a case.
      switch (id)
      {
        // The image-button navigator ids in this block share their literals with the
        // ControlNavigator ids further down. For example, this case and ControlNavigatorPrevious
        // return the identical string, so a changed caption should be made in both places to keep
        // the two navigators matching.
        case StringId.NavigatorButtonsImageButtonPrevious://上翻
          return "t^_v-Qx_.;1\\";

        case StringId.NavigatorButtonsImageButtonEndEdit://结束编辑
          return "5)`L/.&M/yxk";

        case StringId.NavigatorButtonsImageButtonNextPage://下翻页
          return "d%_j/+d\\].-";

        case StringId.NavigatorButtonsImageButtonNext://下翻
          return "w#i`-Qx_.;1\\";

        case StringId.NavigatorButtonsImageButtonFirst://首
          return "p&_`8v[";

        // CancelEdit returns its own literal, separate from the EndEdit text above.
        case StringId.NavigatorButtonsImageButtonCancelEdit://结束编辑
          return "t^_v-!v[/+";

        case StringId.NavigatorButtonsImageButtonAppend://添加
          return "+!v[.00";

        case StringId.NavigatorButtonsImageButtonRemove://删除
          return "%/-,/fr^";

        case StringId.NavigatorButtonsImageButtonLast://尾巴
          return "2,0?&_`8v[";

        case StringId.NavigatorButtonsImageButtonPrevPage://上翻页
          return "t^_v-d\\].-";

        case StringId.NavigatorButtonsImageButtonEdit://编辑
          return ";1,,.q4r/";

        case StringId.NavigatorButtonsImageButtonHint://标记点
          return "5r(w!";

        case StringId.NavigatorButtonsImageButtonRefresh://刷新
          return "%/,Z/Kk{:(";

        case StringId.NavigatorButtonsImageButtonPost://确定修改
          return "+0)\\%Kk{:(";

        case StringId.NavigatorButtonsImageButtonEnd://尾巴
          return "5s)/";

        case StringId.NavigatorButtonsImageButtonCancel://取消
          return "-^C1";

        // From here through Post, the plain-button navigator ids call the base method, which gives
        // the same result the default branch would. Replacing one of these returns is where a
        // custom caption for that button would go.
        case StringId.NavigatorButtonsImageButtonCustom:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonEndEdit:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonCancelEdit:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonCustom:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonFirst:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonPrevPage:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonRemove:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonHint:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonLast:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonAppend:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonEdit:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonNextPage:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonNext:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonRefresh:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonPrevious:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonCancel:
          return base.GetLocalizedString(id);

        case StringId.NavigatorButtonsButtonPost:
          return base.GetLocalizedString(id);

        // This group mirrors the image-button group above with identical literals. It also has
        // HintCount, which the image-button group lacks.
        case StringId.ControlNavigatorPrevious://上翻
          return "t^_v-Qx_.;1\\";

        case StringId.ControlNavigatorEdit://编辑
          return ";1,,.q4r/";

        case StringId.ControlNavigatorFirst://首
          return "p&_`8v[";

        case StringId.ControlNavigatorEndEdit://结束编辑
          return "5)`L/.&M/yxk";

        case StringId.ControlNavigatorHint://标记点
          return "5r(w!";

        case StringId.ControlNavigatorCancel://取消
          return "-^C1";

        case StringId.ControlNavigatorCancelEdit://结束编辑
          return "t^_v-!v[/+";

        case StringId.ControlNavigatorLast://尾巴
          return "2,0?&_`8v[";

        case StringId.ControlNavigatorPrevPage://上翻页
          return "t^_v-d\\].-";

        case StringId.ControlNavigatorEnd://尾巴
          return "5s)/";

        case StringId.ControlNavigatorNextPage://下翻页
          return "d%_j/+d\\].-";

        case StringId.ControlNavigatorRemove://删除
          return "%/-,/fr^";

        case StringId.ControlNavigatorRefresh://刷新
          return "%/,Z/Kk{:(";

        case StringId.ControlNavigatorPost://确定修改
          return "+0)\\%Kk{:(";

        case StringId.ControlNavigatorNext://下翻
          return "w#i`-Qx_.;1\\";

        // HintCount is the only navigator id whose literal is not shared with another case.
        case StringId.ControlNavigatorHintCount://标记个数
          return "-^]i5r(w!&yN";

        case StringId.ControlNavigatorAppend://添加
          return "+!v[.00";

        // The message-box Cancel text is the same literal as the two navigator Cancel captions.
        // The other message-box buttons keep the base text.
        case StringId.XtraMessageBoxCancelButtonText://取消
          return "-^C1";

        case StringId.XtraMessageBoxNoButtonText:
          return base.GetLocalizedString(id);

        case StringId.XtraMessageBoxRetryButtonText:
          return base.GetLocalizedString(id);

        case StringId.XtraMessageBoxAbortButtonText:
          return base.GetLocalizedString(id);

        case StringId.XtraMessageBoxOkButtonText:
          return base.GetLocalizedString(id);

        case StringId.XtraMessageBoxIgnoreButtonText:
          return base.GetLocalizedString(id);

        case StringId.XtraMessageBoxYesButtonText:
          return base.GetLocalizedString(id);

        // Among the date ids, the today button and DateEdit's today caption get literals, while
        // DateEdit Clear and OK keep the base text.
        case StringId.DateNavigatorTatDayButton://今天
          return "q4C~1";

        case StringId.PictureEditMenuCopy:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuSaveAs:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuCut:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuPaste:
          return base.GetLocalizedString(id);

        case StringId.DateEditToday://当前时间
          return "q4C~1%M/y#m(";

        case StringId.DateEditClear:
          return base.GetLocalizedString(id);

        case StringId.DateEditOK:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuDelete:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuLoad:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuShow:
          return base.GetLocalizedString(id);

        // Zoom and every size-mode entry except CenterImage get literals. The picture menu's copy,
        // cut, paste, load, save, delete and show commands stay on the base text.
        case StringId.PictureEditMenuZoom://缩放
          return "K)/)Ot{";

        case StringId.PictureEditMenuZoomIn://放大
          return ";k&-Ot{";

        case StringId.PictureEditMenuZoomOut://缩小
          return "A+(-Ot{";

        case StringId.PictureEditMenuSizeMode://图片尺寸
          return "+!!2+\\L.7%M/J#+?";

        case StringId.PictureEditMenuSizeModeClip://剪切
          return "5f$iK/)Ot{";

        case StringId.PictureEditMenuSizeModeStretch://多伸展
          return "e]_w#+`{:(";

        case StringId.PictureEditMenuSizeModeNormal://正常
          return "4C~1";

        case StringId.PictureEditMenuSizeModeZoom://4场地
          return "4+!!2K)/)Ot{";

        // Of the three DateEdit description ids, Today and Clear are replaced and OK keeps the
        // base text.
        case StringId.DateEditTodayButtonDescription://点此按钮选择当前日期
          return "#42MM+(+#|#;it;|!!2.q4C~1Ks_&%m";

        case StringId.DateEditClearButtonDescription://清楚
          return "*(|!42-^__+0)";

        case StringId.DateEditOKButtonDescription:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuSizeModeCenterImage:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuSizeModeSqueeze://变形
          return "r+(%[%_n;2";

        // ClearButtonHint has its own literal, separate from the DateEdit clear description above.
        case StringId.ClearButtonHint://清楚
          return "-^]i*(|!";

        case StringId.DropDownButtonHint://下拉
          return "%[,z#&6,)#As<)";

        case StringId.SearchControlButtonSearch:
          return base.GetLocalizedString(id);

        case StringId.SearchControlButtonClear:
          return base.GetLocalizedString(id);

        case StringId.PageInfoOfFormat:
          return base.GetLocalizedString(id);

        case StringId.PictureEditMenuSaveAsTooltip:
          return base.GetLocalizedString(id);

        // LabelNoneText gets a fixed literal in place of the library's default.
        case StringId.LabelNoneText://0
          return "2+";

        case StringId.CheckEditRadioChecked:
          return base.GetLocalizedString(id);

        case StringId.CheckEditRadioUnchecked:
          return base.GetLocalizedString(id);

        case StringId.CheckEditIndeterminate:
          return base.GetLocalizedString(id);

        // The CheckEdit ids and the DefaultBoolePainter ids share the same two literals, one for
        // unchecked and one for checked. Both sets therefore show the same wording, and changing
        // one pair without the other would split them. The radio and indeterminate states keep the
        // base text.
        case StringId.CheckEditUnchecked://未选定
          return ">7n[#+`2";

        case StringId.CheckEditChecked://选定
          return "A]_+#+`";

        case StringId.ImagePickerCustomizeMenuItem:
          return base.GetLocalizedString(id);

        case StringId.DefaultBoolePainterUnchecked://未选定
          return ">7n[#+`2";

        case StringId.DefaultBoolePainterChecked://选定
          return "A]_+#+`";

        // All five dashboard filter ids keep the base text.
        case StringId.DashboardFilterArrowUp:
          return base.GetLocalizedString(id);

        case StringId.DashboardFilterArrowDown:
          return base.GetLocalizedString(id);

        case StringId.DashboardFiltersLBMultiSelectAll:
          return base.GetLocalizedString(id);

        case StringId.DashboardFiltersLBMultiSelectNone:
          return base.GetLocalizedString(id);

        case StringId.DashboardFiltersLBMultiSelectInvert:
          return base.GetLocalizedString(id);

        // MessageBoxDefaultButtonText returns a literal of its own, while
        // XtraMessageBoxOkButtonText above stays on the base text.
        case StringId.MessageBoxDefaultButtonText://确定
          return ">Kk{:(";

        // Any id with no case above, including every StringId member this switch does not name,
        // gets whatever the base Localizer returns for it.
        default:
          return base.GetLocalizedString(id);
      }
    }
  }
}
