namespace HDTicket.Models
{
    // What the ticket page posts to TicketSuperUser/UpdateTicket: a reply and the ticket's new settings.
    public class TicketModel
    {
        public int ticket_id { get; set; }
        public string subject { get; set; }
        public string comment { get; set; }
        public string assignee { get; set; }
        public int laststatus { get; set; }
        public string attached_files { get; set; }
        public string arrPrevcomments { get; set; }
        public string ccs { get; set; }
        public string replytype { get; set; }
        public int priority { get; set; }
    }
}
