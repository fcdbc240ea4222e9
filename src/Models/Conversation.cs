/*
 * Records one conversation by environment, year and number, with its mode, tax ID, processed flag
 * and creation time.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class Conversation
    {
        public string Environment { get; set; }

        public short Year { get; set; }

        public int ConversationNo { get; set; }

        public string Mode { get; set; }

        public string TaxId { get; set; }

        public bool IsProcessed { get; set; }

        public DateTime DateCreated { get; set; }
    }
}
