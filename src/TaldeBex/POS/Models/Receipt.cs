/*
 * Models a receipt as a Logo string plus a list of items, each tagged as text, image or title and
 * carrying string content.
 */
using System.Collections.Generic;

namespace TaldeBex.POS.Models
{
    public class Receipt
    {
        public List<ReceiptItem> ReceiptItems { get; set; }
        public string Logo { get; set; }
    }

    public class ReceiptItem
    {
        public ReceiptItemType Type { get; set; }
        public string Content { get; set; }
    }

    public enum ReceiptItemType
    {
        Text,
        Image,
        Title
    }

 
}
