namespace Talsatia.Youtube
{
    /// <summary>
    /// An item of a combo box with a display text and a value; it shows its Text.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
