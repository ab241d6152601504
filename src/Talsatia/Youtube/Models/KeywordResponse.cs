namespace Talsatia.Youtube.Models
{
    /// <summary>
    /// One competition result row. The property order gives the grid's column order: Id is
    /// hidden, Keyword and Count are read only and Select is ticked by the user.
    /// </summary>
    public class KeywordResponse
    {
        public string Id { get; set; }

        public string Keyword { get; set; }

        public double Count { get; set; }

        public bool Select { get; set; }
    }
}
