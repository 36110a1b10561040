// The core xfrmCreateVoucher names its entry grid CourseDataGridView: the renamed AlroZo.SuggestDataGridView
// (the course column suggests accounts; the amount columns 4 and 5 take amounts). These members are what the core calls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    internal class CourseDataGridView : AlroZo.SuggestDataGridView
    {
        private readonly ToolTip tip = new ToolTip();

        public void SetCourseSelecting(SelectItemHandler handler)
        {
            ItemSelected += handler;
        }

        public void SetCourseMatching(ValidateTextHandler handler)
        {
            TextValidating += handler;
        }

        public void SetColumnItems(int columnIndex, List<string> items)
        {
            SetSuggestionList(columnIndex, items);
        }

        public void ShowTip(string text)
        {
            ErrorMessage = text;
            tip.Show(text, this, 0, -20, 2000);
        }
    }
}
