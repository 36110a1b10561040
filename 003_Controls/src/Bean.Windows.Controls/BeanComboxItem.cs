namespace Bean.Windows.Controls
{
    /// <summary>Combo box item: shown text and the value behind it.</summary>
    public class BeanComboxItem
    {
        public BeanComboxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
