using System.Collections.Generic;

namespace Talsatia.Youtube.Models
{
    /// <summary>
    /// A named custom keyword list, saved as JSON in Files/CustomKeywords.txt and shown by its
    /// ListName.
    /// </summary>
    public class CustomKeyword
    {
        public string Id { get; set; }

        public string ListName { get; set; }

        public List<string> Keywords { get; set; }
    }
}
