<%@ Application ClassName="HDTicketApplication" Inherits="ASP.global_asax" Language="C#" %>
