#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
    using System.Web.Optimization;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
    using HDTicket.Models;
    
    #line default
    #line hidden
    using System.IO;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/TicketSuperUser/ViewTicket.cshtml")]
    public class _Page_Views_TicketSuperUser_ViewTicket_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {

        public _Page_Views_TicketSuperUser_ViewTicket_cshtml()
        {
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
  
    ViewBag.Title = "ViewTicket";
    Layout = "~/Views/Shared/_Layout.cshtml";

            
            #line default
            #line hidden
WriteLiteral(@"


<style>
    input, select, textarea {
        max-width: 100%;
    }

    /*.p_btn {
        background-color: none;
        border: 1px solid #0673D9;
        color: #0673D9;
        padding: 4px 8px;
        font-size: 12px;
        cursor: pointer;
        display: inline-block;
        border-radius: .25rem;
        -moz-border-radius: .25rem;
        -webkit-border-radius: .25rem;
    }

        .p_btn > .fa {
            color: #f80808;
        }*/

    .commentbox {
        border: 1px solid;
        border-color: #ccc !important;
        padding: 5px 5px;
    }

    

    .highlight > img {
        height: auto; /* probably looks neater if auto */
        max-width: 100% !important; /* double width image to show only first quarter */
        /* double width image to show only first quarter */
        vertical-align: bottom; /* moves image to true text bottom */
    }

    .highlight_curr > img {
        height: auto; /* probably looks neater if auto */
        max-width: 100% !important; /* double width image to show only first quarter */
        width: initial !important; /* double width image to show only first quarter */
        vertical-align: bottom; /* moves image to true text bottom */
    }

    /* #FFF6D9*/

    .thread_heading {
        font-size: 16px !important;
        font-weight: 600;
        display: inline-flex;
        align-items: center;
        flex-wrap: wrap;
    }



    .h3 {
        margin-top: 10px !important;
        margin-bottom: 10px;
    }
</style>
<link");

WriteAttribute("href", Tuple.Create(" href=\"", 2213), Tuple.Create("\"", 2248)
, Tuple.Create(Tuple.Create("", 2220), Tuple.Create<System.Object, System.Int32>(Href("~/assets/css/select2.min.css")
, 2220), false)
);

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n<link");

WriteAttribute("href", Tuple.Create(" href=\"", 2276), Tuple.Create("\"", 2309)
, Tuple.Create(Tuple.Create("", 2283), Tuple.Create<System.Object, System.Int32>(Href("~/assets/css/tagsinput.css")
, 2283), false)
);

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n<script");

WriteAttribute("src", Tuple.Create(" src=\"", 2339), Tuple.Create("\"", 2375)
, Tuple.Create(Tuple.Create("", 2345), Tuple.Create<System.Object, System.Int32>(Href("~/Scripts/ckfinder/ckfinder.js")
, 2345), false)
);

WriteLiteral("></script>\r\n<script");

WriteAttribute("src", Tuple.Create(" src=\"", 2395), Tuple.Create("\"", 2431)
, Tuple.Create(Tuple.Create("", 2401), Tuple.Create<System.Object, System.Int32>(Href("~/Scripts/ckeditor/ckeditor.js")
, 2401), false)
);

WriteLiteral("></script>\r\n\r\n");

            DefineSection("LeftSection", () => {

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"logo_section hidden-xs\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"main_logo\"");

WriteLiteral(">\r\n            <img");

WriteAttribute("src", Tuple.Create(" src=\"", 2560), Tuple.Create("\"", 2587)
, Tuple.Create(Tuple.Create("", 2566), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/logo.png")
, 2566), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Paytm Brimetec Logo\"");

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"mt-5 hidden-xs hidden_md\"");

WriteLiteral("></div>\r\n    <div");

WriteLiteral(" class=\"ticket_input_section \"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"input_block\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 342 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       Write(Html.Label("Assignee", new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral(" *\r\n            <div");

WriteLiteral(" class=\"ticket_select\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 344 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
           Write(Html.DropDownList("ddlassignee", Enumerable.Empty<SelectListItem>(), new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n            </div>\r\n            <span");

WriteLiteral(" id=\"spnddlassignee\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"input_block\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 349 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       Write(Html.Label("Priority", new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"ticket_select\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 351 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
           Write(Html.DropDownList("ddlpriority", Enumerable.Empty<SelectListItem>(), new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("               \r\n            </div>\r\n            <span");

WriteLiteral(" id=\"spnpriority\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"input_block\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 355 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       Write(Html.Label("Brand", new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"ticket_select\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 357 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
           Write(Html.DropDownList("ddlbrand", Enumerable.Empty<SelectListItem>(), new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        ");

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"input_block\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 362 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       Write(Html.Label("CCs", new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"ticket_input\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 364 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
           Write(Html.TextBox("txtccs", "", new { placeholder = "", style = "width:100%", @class = "tagsinput" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                ");

WriteLiteral("\r\n                ");

WriteLiteral("\r\n            </div>\r\n            <span");

WriteLiteral(" id=\"spntxtccs\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n        </div>\r\n    </div>\r\n");

            }
            );

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"top_section d-flex align-items-center justify-content-between\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"pt-2 hidden_lg\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"d-flex align-items-center justify-content-start\"");

WriteLiteral(">\r\n            <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" id=\"toggle_menu\"");

WriteLiteral(" class=\"sidemenu\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 4978), Tuple.Create("\"", 5010)
, Tuple.Create(Tuple.Create("", 4984), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/side_menu.svg")
, 4984), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"\"");

WriteLiteral("></a>\r\n            <div");

WriteLiteral(" class=\"logo_section\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"main_logo\"");

WriteLiteral(">\r\n                    <img");

WriteAttribute("src", Tuple.Create(" src=\"", 5148), Tuple.Create("\"", 5175)
, Tuple.Create(Tuple.Create("", 5154), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/logo.png")
, 5154), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Paytm Brimetec Logo\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"top_search hidden-xs\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"search\"");

WriteLiteral(" id=\"txtsearch\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" placeholder=\"Search...\"");

WriteLiteral(">\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"top_nav\"");

WriteLiteral(">\r\n        <nav");

WriteLiteral(" class=\"navbar navbar-expand-lg navbar-light\"");

WriteLiteral(">\r\n            <ul");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <li");

WriteLiteral(" class=\"nav-item\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"ticket_backbtn\"");

WriteLiteral(" onclick=\"window.history.go(-1); return false;\"");

WriteLiteral(">\r\n                        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 5721), Tuple.Create("\"", 5751)
, Tuple.Create(Tuple.Create("", 5727), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/backBtn.png")
, 5727), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Home\"");

WriteLiteral("  data-toggle=\"tooltip\"");

WriteLiteral(" title=\"Back\"");

WriteLiteral(">\r\n                    </a>\r\n                </li>\r\n                <li");

WriteLiteral(" class=\"nav-item active\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" class=\"nav-link\"");

WriteAttribute("href", Tuple.Create(" href=\"", 5954), Tuple.Create("\"", 5996)
            
            #line 406 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
, Tuple.Create(Tuple.Create("", 5961), Tuple.Create<System.Object, System.Int32>(Url.Action("Dashboard", "Tickets")
, 5961), false)
);

WriteLiteral(">\r\n                        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 6028), Tuple.Create("\"", 6060)
, Tuple.Create(Tuple.Create("", 6034), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/home_icon.svg")
, 6034), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Home\"");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" title=\"Dashboard\"");

WriteLiteral(">\r\n                    </a>\r\n                </li>\r\n                <li");

WriteLiteral(" class=\"nav-item dropdown\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" class=\"nav-link\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" id=\"navbarDropdownMenuLink\"");

WriteLiteral(" role=\"button\"");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" aria-haspopup=\"true\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">\r\n                        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 6417), Tuple.Create("\"", 6452)
, Tuple.Create(Tuple.Create("", 6423), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/profile_icon.svg")
, 6423), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Profile\"");

WriteLiteral("  data-toggle=\"tooltip\"");

WriteLiteral(" title=\"User Actions\"");

WriteLiteral(">\r\n                    </a>\r\n                    <div");

WriteLiteral(" class=\"dropdown-menu dropdown-menu-right pb-0\"");

WriteLiteral(" aria-labelledby=\"navbarDropdownMenuLink\"");

WriteLiteral(">\r\n");

            
            #line 424 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 424 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                         if (Session["UserName"] != null)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" style=\"text-align:center;text-transform:capitalize;\"");

WriteLiteral(">");

            
            #line 426 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                                                               Write(Session["UserName"].ToString().ToLower());

            
            #line default
            #line hidden
WriteLiteral(" </div>\r\n");

            
            #line 427 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"dropdown-divider mb-0\"");

WriteLiteral("></div>\r\n                        <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7037), Tuple.Create("\"", 7107)
            
            #line 429 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       , Tuple.Create(Tuple.Create("", 7044), Tuple.Create<System.Object, System.Int32>(Url.Action("UserSettings", "Tickets", new { id = "" })
, 7044), false)
);

WriteLiteral(">Settings</a>\r\n                        <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7171), Tuple.Create("\"", 7240)
            
            #line 430 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       , Tuple.Create(Tuple.Create("", 7178), Tuple.Create<System.Object, System.Int32>(Url.Action("ChangePassword", "Home", new { id = "" })
, 7178), false)
);

WriteLiteral(">Change Password</a>\r\n                        <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7311), Tuple.Create("\"", 7371)
            
            #line 431 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
       , Tuple.Create(Tuple.Create("", 7318), Tuple.Create<System.Object, System.Int32>(Url.Action("Login", "Home", new { id = "" })
, 7318), false)
);

WriteLiteral(">Logout</a>\r\n                    </div>\r\n                </li>\r\n            </ul>\r\n        </nav>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"top_section mt-1 d-flex align-items-start justify-content-between pl-3\"");

WriteLiteral(">\r\n    <div>\r\n        <h5");

WriteLiteral(" class=\"ticket_no\"");

WriteLiteral("></h5>\r\n        <h3");

WriteLiteral(" class=\"ticket_name\"");

WriteLiteral("></h3>\r\n        <p");

WriteLiteral(" class=\"ticket_info\"");

WriteLiteral("><span");

WriteLiteral(" class=\"sep\"");

WriteLiteral("></span></p>\r\n    </div>\r\n\r\n</div>\r\n<div");

WriteLiteral(" class=\"main_wrapper\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"main_block_ta\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"comment_section\"");

WriteLiteral(">\r\n            <ul");

WriteLiteral(" class=\"nav comment_tabs\"");

WriteLiteral(" id=\"myTab\"");

WriteLiteral(" role=\"tablist\"");

WriteLiteral(">\r\n                <li");

WriteLiteral(" class=\"nav-item\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" class=\"nav-link active\"");

WriteLiteral(" id=\"public_note-tab\"");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" role=\"tab\"");

WriteLiteral(" aria-controls=\"public_note\"");

WriteLiteral(" aria-selected=\"true\"");

WriteLiteral(" onclick=\"changeeditor(0);\"");

WriteLiteral(">Public reply</a>\r\n                </li>\r\n                <li");

WriteLiteral(" class=\"nav-item\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" class=\"nav-link\"");

WriteLiteral(" id=\"internal_note-tab\"");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" role=\"tab\"");

WriteLiteral(" aria-controls=\"internal_note\"");

WriteLiteral(" aria-selected=\"false\"");

WriteLiteral(" onclick=\"changeeditor(1);\"");

WriteLiteral(">Internal note</a>\r\n                </li>\r\n            </ul>\r\n            <div");

WriteLiteral(" class=\"comment_area\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 469 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
           Write(Html.TextArea("txtDescription", "", new { @class = "comment_input", style = "width:100%" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <script>\r\n                 CKEDITOR.replace(\'txtDescription\', {\r\n                    height: 240,\r\n                    width: \'100%\',\r\n                    enterMode: CKEDITOR.ENTER_BR,\r\n                    // Pressing Shift+Enter will create a new <p> element.\r\n                    shiftEnterMode: CKEDITOR.ENTER_P\r\n\r\n                    //filebrowserBrowseUrl: \'/Scripts/ckfinder/ckfinder.html\',\r\n                    //filebrowserUploadUrl: \'/Scripts/ckfinder/connector?command=QuickUpload&type=Files\'\r\n                 });                  \r\n                    \r\n\r\n                CKFinder.setupCKEditor(null,\'");

            
            #line 480 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                          Write(Url.Content("~/Scripts/ckfinder/"));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n                </script>\r\n                <div");

WriteLiteral(" class=\"attachment_block\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"attachment\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"file\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" multiple />\r\n                        <span><img");

WriteAttribute("src", Tuple.Create(" src=\"", 9513), Tuple.Create("\"", 9546)
, Tuple.Create(Tuple.Create("", 9519), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/attachment.svg")
, 9519), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"\"");

WriteLiteral(" onclick=\'fnInv(this);\'");

WriteLiteral(" title=\"Add attachment\"");

WriteLiteral("></span>\r\n                    </label>\r\n                </div>\r\n            </div>\r\n            <span");

WriteLiteral(" id=\"spndescerror\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            <progress");

WriteLiteral(" id=\"fileProgress\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral("></progress>\r\n            <div");

WriteLiteral(" id=\"divattachment\"");

WriteLiteral(" style=\"display:inline-block\"");

WriteLiteral("></div>\r\n\r\n\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"thread_section\"");

WriteLiteral(" id=\"divData\"");

WriteLiteral(">\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n");

            DefineSection("Footer", () => {

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"d-flex justify-content-end\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"btn-group dropup\"");

WriteLiteral(">\r\n\r\n        </div>\r\n    </div>\r\n");

            }
            );

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"divConfirm\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral("></div>\r\n<div");

WriteLiteral(" class=\"dvloader\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"center\"");

WriteLiteral(">\r\n        <img");

WriteLiteral(" alt=\"\"");

WriteAttribute("src", Tuple.Create(" src=\"", 10330), Tuple.Create("\"", 10355)
, Tuple.Create(Tuple.Create("", 10336), Tuple.Create<System.Object, System.Int32>(Href("~/Images/loader.gif")
, 10336), false)
);

WriteLiteral(" />\r\n    </div>\r\n</div>\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnticketid\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdntickettoreply\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdncurruser\"");

WriteAttribute("value", Tuple.Create(" value=\"", 10526), Tuple.Create("\"", 10552)
            
            #line 525 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
, Tuple.Create(Tuple.Create("", 10534), Tuple.Create<System.Object, System.Int32>(Session["UserID"]
, 10534), false)
);

WriteLiteral(" />\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnsubject\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnreplytype\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n");

            DefineSection("scripts", () => {

WriteLiteral("\r\n\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 10694), Tuple.Create("\"", 10724)
, Tuple.Create(Tuple.Create("", 10700), Tuple.Create<System.Object, System.Int32>(Href("~/assets/js/tagsinput.js")
, 10700), false)
);

WriteLiteral("></script>\r\n\r\n    <script>\r\n        function goBack() {\r\n            //windo" +
"w.history.back();\r\n            //e.preventDefault();\r\n            window.hist" +
"ory.go(-1);\r\n            return false;\r\n        }      \r\n\r\n    </script>\r\n\r\n " +
"   <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n        var arrComment = null;\r\n\r\n        $(document).ready(function () {\r" +
"\n        //debugger;\r\n        $(\'#hdnreplytype\').val(\"0\");\r\n        $(\"#txtse" +
"arch\").hide();\r\n        $(\"#hdnticketid\").val(window.atob(\"");

            
            #line 562 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                        Write(ViewBag.ticketid);

            
            #line default
            #line hidden
WriteLiteral("\"));\r\n        bindmaster();\r\n\r\n\r\n\r\n\r\n        $(\'#txtccs\').on(\'beforeItemAdd\', fu" +
"nction (event) {\r\n            /* Validate url */\r\n            if (fnValidateEmail(" +
"event.item) == false) {\r\n                $(\'#spntxtccs\').text(\'wrong email id: \' +" +
" event.item).show();\r\n                event.cancel = true;\r\n            } else " +
"{\r\n                event.cancel = false;\r\n                $(\'#spntxtccs\').hide()" +
";\r\n            }\r\n        });\r\n\r\n\r\n\r\n        $(\'[data-toggle=\"tooltip\"]\').tooltip" +
"({ container: \'body\' });\r\n\r\n    });\r\n\r\n\r\n        /*\r\n           var CKEDITOR " +
"= CKEDITOR.replace(\'txtDescription\');\r\n           debugger;\r\n           CKEDITO" +
"R.on(\'instanceReady\', function (e) {\r\n               // First time\r\n             " +
"  if (type == \"I\") {\r\n                   e.editor.document.getBody().setStyle(\'b" +
"ackground-color\', \'blue\');\r\n               }\r\n               else {\r\n          " +
"         e.editor.document.getBody().setStyle(\'background-color\', \'white\');\r\n   " +
"            }\r\n               // in case the user switches to source and back\r\n     " +
"          e.editor.on(\'contentDom\', function () {\r\n                   if (type =" +
"= \"I\") {\r\n                       e.editor.document.getBody().setStyle(\'backgroun" +
"d-color\', \'blue\');\r\n                   }\r\n                   else {\r\n            " +
"           e.editor.document.getBody().setStyle(\'background-color\', \'white\');\r\n  " +
"                 }\r\n               });\r\n           });\r\n\r\n   */\r\n\r\n        functio" +
"n changeeditor(type) {\r\n            $(\'#hdnreplytype\').val(type);\r\n\r\n            " +
"if (type == \"1\") {\r\n                CKEDITOR.instances.txtDescription.document" +
".getBody().setStyle(\'background-color\', \'#FFEDED\');\r\n            }\r\n            el" +
"se {\r\n                CKEDITOR.instances.txtDescription.document.getBody().setSt" +
"yle(\'background-color\', \'#fff\');\r\n            }\r\n        }\r\n       /* */\r\n\r\n      " +
"  var fileList = [];\r\n        var addfileList = [];\r\n        var objINIT = [];\r" +
"\n\r\n            function fnInv(ctrl) {\r\n                $(ctrl).siblings(\'input[" +
"type=file]\').click();\r\n            }\r\n\r\n\r\n            $(\'input[type=file]\').bi" +
"nd(\"change\", function () {\r\n\r\n                var regex = new RegExp(\"(.*?)\\.(pdf|txt|doc|docx|ppt" +
"|pptx|xls|xlsx|zip|rar|png|jpg|jpeg|gif|csv|xml|wmz|ai|html|htm)$\");\r\n         " +
"       //regex = new RegExp(\"(.*?)\\.(pdf|jpg)$\");\r\n                // $(this).a" +
"ttr(\"flgUpload\", \"0\");\r\n                if ($(this).val() != \"\") {\r\n" +
"                    if ($.grep($(this).get(0).files, function (f) { return !regex.test(f.name.toLowerCase()); }).length > 0) {\r\n" +
"                        $(this).val(\'\');\r\n" +
"                        alert(\"File type/extension not allowed!.Please make a zip/rar then upload it.\");\r\n" +
"                        return false;\r\n" +
"                    }\r\n" +
"                    var maxFileSize = 26214400;\r\n" +
"                    var actFileSize = 0\r\n" +
"                    for (var fc = 0; fc < $(this).get(0).files.length; fc++) {\r\n" +
"\r\n" +
"                        // var rowinitid = $(this).closest(\"tr\").attr(\"initid\");\r\n" +
"                        actFileSize += $(this).get(0).files[fc].size;\r\n" +
"\r\n" +
"                    }\r\n" +
"\r\n" +
"                    if (actFileSize > maxFileSize) {\r\n" +
"                        $(\'#spndescerror\').text(\'Maximum file size allowed 25 MB ! \').show();\r\n" +
"                        return false;\r\n" +
"                    }\r\n" +
"                    else {\r\n" +
"                        $(\'#spndescerror\').hide();\r\n" +
"                    }\r\n" +
"                    for (var fc = 0; fc < $(this).get(0).files.length; fc++) {\r\n" +
"\r\n" +
"                        // var rowinitid = $(this).closest(\"tr\").attr(\"initid\");\r\n" +
"                        var imgname = $(this).get(0).files[fc].name;\r\n" +
"                        var formdata = new FormData();\r\n" +
"                        if (addfileList.length > 0) {\r\n" +
"                            var hasfile = false;\r\n" +
"                            var hasfileindex;\r\n" +
"                            for (var i = 0; i < addfileList.length; i++) {\r\n" +
"                                if (addfileList[i][\"filename\"] == imgname) {\r\n" +
"                                    hasfile = true;\r\n" +
"                                    hasfileindex = i;\r\n" +
"                                }\r\n" +
"                            }\r\n" +
"                            if (hasfile) {\r\n" +
"                                addfileList.splice(hasfileindex, 1);\r\n" +
"                                addfileList.push({ \"File\": $(this).get(0).files[fc], \"filename\": $(this).get(0).files[fc].name, \"flag\": \"0\", \"filechanged\": \"1\",\"fileuniqueid\":\"\" });\r\n" +
"                                formdata.append($(this).get(0).files[fc].name, $(this).get(0).files[fc], $(this).get(0).files[fc].name);\r\n" +
"                                  $.ajax({\r\n" +
"                            url: \'");

            
            #line 796 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                             Write(Url.Action("Upload", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral(@"',//'/Tickets/Upload',
                            type: ""POST"",
                            contentType: false, // Not to set any content header
                            processData: false, // Not to process data
                                      data: formdata,
                                      beforeSend: function () { $("".dvloader"").hide() },
                                      success: function (result) {
                                          $(""#fileProgress"").hide();
                                          for (var i = 0; i < addfileList.length; i++) {
                                              for (var j = 0; j < result.length; j++) {
                                                  if (addfileList[i].filename === result[j].filename) {
                                                      addfileList[i].fileuniqueid = result[j].fileuniqueid;
                                                      break;
                                                  }
                                              }
                                          }
                                          var filename = """";
                                          filename += '<div class=""attachment_wrapper"" id=""lightgallery"">';
                                          var singlefilelist = addfileList;
                                          for (var f = 0; f < singlefilelist.length; f++) {

                                              if (singlefilelist[f].filename.indexOf('.') != -1) {
                                                  //filename += '<p class=""p_btn""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.indexOf('.') == -1 ? """" : singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...') + '&nbsp;&nbsp;</span><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);""></i></p>' + ' ';

                                                  var extension = singlefilelist[f].filename.split('.').pop();
                                                  var fileimg = """";
                                                  switch (extension) {
                                                      case ""doc"":
                                                          fileimg = ""doc.png""
                                                          break;
                                                      case ""docx"":
                                                          fileimg = ""doc.png""
                                                          break;
                                                      case ""pdf"":
                                                          fileimg = ""pdf.png""
                                                          break;
                                                      case ""txt"":
                                                          fileimg = ""txt.png""
                                                          break;
                                                      case ""ppt"":
                                                          fileimg = ""ppt.png""
                                                          break;
                                                      case ""pptx"":
                                                          fileimg = ""ppt.png""
                                                          break;
                                                      case ""xls"":
                                                          fileimg = ""xls.png""
                                                          break;
                                                      case ""xlsx"":
                                                          fileimg = ""xls.png""
                                                          break;
                                                      case ""zip"":
                                                          fileimg = ""zip.png""
                                                          break;
                                                      case ""rar"":
                                                          fileimg = ""zip.png""
                                                          break;
                                                      case ""png"":
                                                          fileimg = ""png.png""
                                                          break;
                                                      case ""jpg"":
                                                          fileimg = ""jpg.png""
                                                          break;
                                                      case ""gif"":
                                                          fileimg = ""gif.png""
                                                          break;
                                                      case ""csv"":
                                                          fileimg = ""csv.png""
                                                          break;
                                                      default:
                                                          fileimg = ""attachment_thread.png""
                                                      // code block
                                                  }

                                                  filename += '<p><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);"" style=""float:right""></i><img src=""../assets/img/attachment/' + fileimg + '"" alt=""' + singlefilelist[f].filename + '""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.split(""."")[0].length > 18 ? singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...' : singlefilelist[f].filename) + '&nbsp;&nbsp;</span></p>' + ' ';
                                              }
                                          }
                                          
                                          filename += '</div>';

                                          $(""#divattachment"").html(filename);
                                          if ($(this).val() != """") {
                                              //$(this).attr(""flgUpload"", ""1"");
                                          }
                                      },
                                      xhr: function () {
                                          var fileXhr = $.ajaxSettings.xhr();
                                          if (fileXhr.upload) {
                                              $(""progress"").show();
                                              fileXhr.upload.addEventListener(""progress"", function (e) {
                                                  if (e.lengthComputable) {
                                                      $(""#fileProgress"").attr({
                                                          value: e.loaded,
                                                          max: e.total
                                                      });
                                                  }
                                              }, false);
                                          }
                                          return fileXhr;
                                      }
                            //          ,
                            //error: function (err) {
                            //    alert(err.statusText);
                            //}
                        });
                            }
                            else {
                                addfileList.push({ ""File"": $(this).get(0).files[fc], ""filename"": $(this).get(0).files[fc].name, ""flag"": ""0"", ""filechanged"": ""0"", ""fileuniqueid"": """" });

                                formdata.append($(this).get(0).files[fc].name, $(this).get(0).files[fc], $(this).get(0).files[fc].name);
                            $.ajax({
                                url: '");

            
            #line 882 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                 Write(Url.Action("Upload", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral(@"',//'/Tickets/Upload',
                                type: ""POST"",
                                contentType: false, // Not to set any content header
                                processData: false, // Not to process data
                                data: formdata,
                                beforeSend: function () { $("".dvloader"").hide()},
                                success: function (result) {
                                    $(""#fileProgress"").hide();

                                    for (var i = 0; i < addfileList.length; i++) {
                                        for (var j = 0; j < result.length; j++) {
                                            if (addfileList[i].filename === result[j].filename) {
                                                addfileList[i].fileuniqueid = result[j].fileuniqueid;
                                                break;
                                            }
                                        }
                                    }

                                    var filename = """";
                                    filename += '<div class=""attachment_wrapper"" id=""lightgallery"">';
                                    var singlefilelist = addfileList;
                                    for (var f = 0; f < singlefilelist.length; f++) {

                                        if (singlefilelist[f].filename.indexOf('.') != -1) {
                                            var extension = singlefilelist[f].filename.split('.').pop();
                                            var fileimg = """";
                                            switch (extension) {
                                                case ""doc"":
                                                    fileimg = ""doc.png""
                                                    break;
                                                case ""docx"":
                                                    fileimg = ""doc.png""
                                                    break;
                                                case ""pdf"":
                                                    fileimg = ""pdf.png""
                                                    break;
                                                case ""txt"":
                                                    fileimg = ""txt.png""
                                                    break;
                                                case ""ppt"":
                                                    fileimg = ""ppt.png""
                                                    break;
                                                case ""pptx"":
                                                    fileimg = ""ppt.png""
                                                    break;
                                                case ""xls"":
                                                    fileimg = ""xls.png""
                                                    break;
                                                case ""xlsx"":
                                                    fileimg = ""xls.png""
                                                    break;
                                                case ""zip"":
                                                    fileimg = ""zip.png""
                                                    break;
                                                case ""rar"":
                                                    fileimg = ""zip.png""
                                                    break;
                                                case ""png"":
                                                    fileimg = ""png.png""
                                                    break;
                                                case ""jpg"":
                                                    fileimg = ""jpg.png""
                                                    break;
                                                case ""gif"":
                                                    fileimg = ""gif.png""
                                                    break;
                                                case ""csv"":
                                                    fileimg = ""csv.png""
                                                    break;
                                                default:
                                                    fileimg = ""attachment_thread.png""
                                                // code block
                                            }
                                            //filename += '<p class=""p_btn""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.indexOf('.') == -1 ? """" : singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...') + '&nbsp;&nbsp;</span><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);""></i></p>' + ' ';
                                            filename += '<p><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);"" style=""float:right""></i><img src=""../assets/img/attachment/' + fileimg + '"" alt=""' + singlefilelist[f].filename + '""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.split(""."")[0].length > 18 ? singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...' : singlefilelist[f].filename) + '&nbsp;&nbsp;</span></p>' + ' ';

                                        }
                                    }
                                    filename += '</div>';

                                    $(""#divattachment"").html(filename);
                                    if ($(this).val() != """") {
                                        //$(this).attr(""flgUpload"", ""1"");
                                    }

                                },
                                xhr: function () {
                                    var fileXhr = $.ajaxSettings.xhr();
                                    if (fileXhr.upload) {
                                        $(""progress"").show();
                                        fileXhr.upload.addEventListener(""progress"", function (e) {
                                            if (e.lengthComputable) {
                                                $(""#fileProgress"").attr({
                                                    value: e.loaded,
                                                    max: e.total
                                                });
                                            }
                                        }, false);
                                    }
                                    return fileXhr;
                                }
                                //,
                                //error: function (err) {
                                //    alert(err.statusText);
                                //}
                            });
                            }
                        }
                        else {
                            addfileList.push({ ""File"": $(this).get(0).files[fc], ""filename"": $(this).get(0).files[fc].name, ""flag"": ""0"", ""filechanged"": ""0"", ""fileuniqueid"": """" });
                             formdata.append($(this).get(0).files[fc].name, $(this).get(0).files[fc], $(this).get(0).files[fc].name);
                            $.ajax({
                                url: '");

            
            #line 1032 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                 Write(Url.Action("Upload", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral(@"',//'/Tickets/Upload',
                                type: ""POST"",
                                contentType: false, // Not to set any content header
                                processData: false, // Not to process data
                                data: formdata,
                                beforeSend: function () { $("".dvloader"").hide() },
                                success: function (result) {
                                    $(""#fileProgress"").hide();

                                    for (var i = 0; i < addfileList.length; i++) {
                                        for (var j = 0; j < result.length; j++) {
                                            if (addfileList[i].filename === result[j].filename) {
                                                addfileList[i].fileuniqueid = result[j].fileuniqueid;
                                                break;
                                            }
                                        }
                                    }

                                    var filename = """";
                                    filename += '<div class=""attachment_wrapper"" id=""lightgallery"">';
                                    var singlefilelist = addfileList;
                                    for (var f = 0; f < singlefilelist.length; f++) {

                                        if (singlefilelist[f].filename.indexOf('.') != -1) {
                                            var extension = singlefilelist[f].filename.split('.').pop();
                                            var fileimg = """";
                                            switch (extension) {
                                                case ""doc"":
                                                    fileimg = ""doc.png""
                                                    break;
                                                case ""docx"":
                                                    fileimg = ""doc.png""
                                                    break;
                                                case ""pdf"":
                                                    fileimg = ""pdf.png""
                                                    break;
                                                case ""txt"":
                                                    fileimg = ""txt.png""
                                                    break;
                                                case ""ppt"":
                                                    fileimg = ""ppt.png""
                                                    break;
                                                case ""pptx"":
                                                    fileimg = ""ppt.png""
                                                    break;
                                                case ""xls"":
                                                    fileimg = ""xls.png""
                                                    break;
                                                case ""xlsx"":
                                                    fileimg = ""xls.png""
                                                    break;
                                                case ""zip"":
                                                    fileimg = ""zip.png""
                                                    break;
                                                case ""rar"":
                                                    fileimg = ""zip.png""
                                                    break;
                                                case ""png"":
                                                    fileimg = ""png.png""
                                                    break;
                                                case ""jpg"":
                                                    fileimg = ""jpg.png""
                                                    break;
                                                case ""gif"":
                                                    fileimg = ""gif.png""
                                                    break;
                                                case ""csv"":
                                                    fileimg = ""csv.png""
                                                    break;
                                                default:
                                                    fileimg = ""attachment_thread.png""
                                                // code block
                                            }
                                            //filename += '<p class=""p_btn""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.indexOf('.') == -1 ? """" : singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...') + '&nbsp;&nbsp;</span><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);""></i></p>' + ' ';
                                            filename += '<p><i class=""fa fa-close"" title=""Delete File.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);"" style=""float:right""></i><img src=""../assets/img/attachment/' + fileimg + '"" alt=""' + singlefilelist[f].filename + '""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.split(""."")[0].length > 18 ? singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...' : singlefilelist[f].filename) + '&nbsp;&nbsp;</span></p>' + ' ';
                                        }
                                    }
                                    filename += '</div>';
                                    $(""#divattachment"").html(filename);
                                    if ($(this).val() != """") {
                                        //$(this).attr(""flgUpload"", ""1"");
                                    }

                                },
                                xhr: function () {
                                    var fileXhr = $.ajaxSettings.xhr();
                                    if (fileXhr.upload) {
                                        $(""progress"").show();
                                        fileXhr.upload.addEventListener(""progress"", function (e) {
                                            if (e.lengthComputable) {
                                                $(""#fileProgress"").attr({
                                                    value: e.loaded,
                                                    max: e.total
                                                });
                                            }
                                        }, false);
                                    }
                                    return fileXhr;
                                }
                                //,
                                //error: function (err) {
                                //    alert(err.statusText);
                                //}
                            });
                        }
                    }


                }
            });




    function addticket(ctrl) {

        var isvalid = true;

        if ($('#ddlassignee').val().trim() == '0') {
            //$('#ddlassignee').next('span').text('Please select assignee').show();
            $('#spnddlassignee').text('Please select assignee').show();
            isvalid = false;
        } else {
            $('#spnddlassignee').hide();
        }

        if ($(""#ddlpriority"").val().trim() == '0') {
            $('#spnpriority').text('Please select priority').show();
            isvalid = false;
        } else {
            $('#spnpriority').hide();

        }

        //var myContent = tinymce.activeEditor.getContent();
        /*
        var myContent = CKEDITOR.instances.txtDescription.getData();
        if (myContent.trim() == '') {
            $('#spndescerror').text('Please enter description').show();
            isvalid = false;
        } else {
            $('#spndescerror').hide();
        }
        */


        if (!isvalid) {
            event.preventDefault();
            return false;
        }
        $('.dvloader').show();
        $(ctrl).unbind('click');
                SuccessCount = 0;
                objINIT = [];

                var singlefilelist = addfileList;

                if (singlefilelist.length > 0) {

                    var hasfile = false;
                    for (var i = 0; i < singlefilelist.length; i++) {

                        if (singlefilelist[i].flag == ""0"") {
                            hasfile = true;
                            objINIT.push({ ""filename"": singlefilelist[i].File.name, ""fileuniqueid"": singlefilelist[i].fileuniqueid });
                        }
                    }
                    if (hasfile == true) {
                        savedata(ctrl, objINIT);
                    }
                }
                else {
                    objINIT.push({ ""filename"": ""0"",""fileuniqueid"":"""" });
                    savedata(ctrl, objINIT);
                }
            }

    function savedata(ctrl, objfiles) {


        //$(""#ddlassignee"").val()
        if ($(""#ddlassignee"").val() != ""0"") {
            $(""#hdntickettoreply"").val($(""#ddlassignee"").val());
        }

        //var myContent = tinymce.activeEditor.getContent();
        var myContent = CKEDITOR.instances.txtDescription.getData();//CKEDITOR.instances['txtDescription'].setData()
                $.ajax(
                    {
                        type: ""POST"", //HTTP POST Method
                        url: '");

            
            #line 1200 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                         Write(Url.Action("UpdateTicket", "TicketSuperUser"));

            
            #line default
            #line hidden
WriteLiteral(@"',//""/Tickets/UpdateTicket"",
                        data: JSON.stringify({
                            ticket_id: $(""#hdnticketid"").val(),
                            subject: $(""#hdnsubject"").val(),
                            comment: myContent, //$(""#txtDescription"").val()
                            //assignee: $(""#ddlassignee option:selected"").text(),
                            assignee: $(""#hdntickettoreply"").val(),
                            laststatus: $(ctrl).attr('btntype'),
                            attached_files: JSON.stringify(objfiles),
                            arrPrevcomments: JSON.stringify(arrComment),
                            ccs: $('#txtccs').val(),
                            replytype: $('#hdnreplytype').val(),
                            priority: $('#ddlpriority').val()
                        }),
                        dataType: ""json"",
                        contentType: ""application/json; charset=utf-8"",
                        async: true,
                        success: function (response) {
                            if (response.ErrorMessage) {
                                alert(response.ErrorMessage);
                                return;
                            } else {
                                if (response.result == 'Redirect') {
                                    //window.location = response.url;
                                    window.history.go(-2);
                                }
                                //window.location.href = '");

            
            #line 1231 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                                                  Write(Url.Action("Dashboard", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral(@"?ticketno=O$'+$(""#hdnticketid"").val();
                            }
                        }
                        //,
                        //error: function (error, textstatus) {
                        //    alert(JSON.stringify(error));
                        //}

                    });

            }








            function fnfailed() {
                alert(""Due to some technical reasons, we are unable to process your request !"");
                //$(""#dvloader"").hide();
            }



            function fndeletefile(ctrl) {
                //var rowinitid = $(ctrl).closest(""tr"").attr(""initid"");
                var imgname = $(ctrl).attr(""imgname"");

                for (var i = 0; i < addfileList.length; i++) {
                    if (addfileList[i][""filename""] == imgname) {

                        addfileList.splice(i, 1);

                    }
                }

                var singlefilelist = addfileList;

                var filename = """";

                for (var f = 0; f < singlefilelist.length; f++) {
                    // filename += '<p class=""p_btn"" imgname=""' + singlefilelist[f].filename + '"" onclick=""fnShowPDF(this);"">' + singlefilelist[f].filename.split(""."")[0].substring(0, 10) + '.' + singlefilelist[f].filename.split(""."")[1] + '&nbsp;&nbsp;<i class=""fa fa-close"" title=""Delete Invoice.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);""></i></p>' + ' ';
                    if (singlefilelist[f].filename.indexOf('.') != -1) {
                        filename += '<p class=""p_btn""><span imgname=""' + singlefilelist[f].filename + '"" >' + (singlefilelist[f].filename.indexOf('.') == -1 ? """" : singlefilelist[f].filename.split(""."")[0].substring(0, 18) + '...') + '&nbsp;&nbsp;</span><i class=""fa fa-close"" title=""Delete Invoice.."" imgname=""' + singlefilelist[f].filename + '"" onclick=""fndeletefile(this);""></i></p>' + ' ';
                    }
                }

                $(""#divattachment"").html(filename);


            }



            function bindmaster() {

                //alert('hello');
                //var url = Url.Action(actionName, controllerName, new { id = id });
                $.ajax({
                    type: ""GET"",
                    url: '");

            
            #line 1309 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                     Write(Url.Action("ticketdata", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral(@"',//""/Tickets/ticketdata"",
                    dataType: ""json"",
                    contentType: ""application/json"",
                    success: function (res) {

                        //var group = res[0];
                        $(""#ddlassignee"").empty();
                        $(""#ddlassignee"").append($(""<option></option>"").val('0').html('-- Select --'));

                        //var val1 = """";

                        var uniqueNames = [];
                        for (i = 0; i < res[0].length; i++) {
                            if (uniqueNames.indexOf(res[0][i].group) === -1) {
                                uniqueNames.push(res[0][i].group);
                            }
                        }

                        $.each(uniqueNames, function (data, value) {

                            var group = $('<optgroup />').attr('label', value);

                            var groupval = res[0].filter(function (n, i) {
                                return n.group == value;
                            });

                            $.each(groupval, function (index) {
                                $('<option />').val(groupval[index].user_id).text(groupval[index].user_name).appendTo(group);
                                });
                                group.appendTo($(""#ddlassignee""));

                            //$(""#ddlassignee"").append($(""<option></option>"").val(value.user_id).html(value.user_name));

                        });
                        $(""#ddlassignee"").select2();
                        //var user = res.userlist;

                        $(""#ddlpriority"").empty();
                        $(""#ddlpriority"").append($(""<option></option>"").val('0').html('-- Select --'));
                        $.each(res[1], function (data, value) {

                            $(""#ddlpriority"").append($(""<option></option>"").val(value.priority_id).html(value.priority_name));
                        });


                        //$(""#ddlworkedby"").empty();
                        //$(""#ddlworkedby"").append($(""<option></option>"").val('0').html('-- Select --'));
                        //$.each(res[0], function (data, value) {

                        //    $(""#ddlworkedby"").append($(""<option></option>"").val(value.user_id).html(value.user_name));
                        //});

                        $(""#ddlbrand"").empty();
                        $(""#ddlbrand"").append($(""<option></option>"").val('0').html('-- Select --'));
                        $.each(res[2], function (data, value) {

                            $(""#ddlbrand"").append($(""<option></option>"").val(value.brand_id).html(value.brand_name));
                        });
                        $(""#ddlbrand"").select2();

                        //------buttons
                        var buttons = """";
                        $('.dropup').html(""");

WriteLiteral(@""");

                        $.each(res[3], function (i, v) {
                            if (i == 0) {
                                buttons += ""<a href='#'  class='ticket_sbtn sticket' onclick='addticket(this);' style='position:initial' btntype='"" + v.status_id + ""'>Submit as  <span style='font-weight: bold;'>"" + v.status_name + ""</span></a>"";
                                buttons += ""<a href='#'  class='ticket_sbtn dropdown-toggle' data-toggle='dropdown' aria-haspopup='true' aria-expanded='false'></a>"";
                            }
                            if (i == 1) {
                                buttons += ""<ul class='dropdown-menu f_dd'>"";
                            }
                            if (i > 0) {
                                buttons += ""<li><a href='#' class='sticket' btntype='"" + v.status_id + ""' onclick='addticket(this);'>Submit as  <span style='font-weight: bold;'>"" + v.status_name + ""</span></a></li>"";
                            }

                        });
                        if (res[3].length > 1) {
                            buttons += ""</ul>"";
                        }

                        $('.dropup').append(buttons);

                        $('.sticket').click(function () {
                            addticket(this);
                        });
                        //------end buttons


                        //-------start setting dropdown

                          $.get('");

            
            #line 1423 "..\..\Views\TicketSuperUser\ViewTicket.cshtml"
                            Write(Url.Action("ViewTicketDetail", "Tickets"));

            
            #line default
            #line hidden
WriteLiteral("\', { ticketid: parseInt($(\"#hdnticketid\").val()) },\r\n\r\n            function" +
" (data) {\r\n                arrComment = data[1];\r\n                var row = \"" +
"\";\r\n\r\n                $(\"#hdnsubject\").val(data[0][0][\"subject\"]);\r\n            " +
"    $(\".ticket_name\").text(data[0][0][\"subject\"]);\r\n\r\n                $(\".ticket_i" +
"nfo\").html(fnEncode(data[0][0][\"created\"]) + \'<span class=\"sep\"></span>\' + fnEncode(data[0][0][\"gen" +
"erated_by_name\"]) + \'<span class=\"sep\"></span>\' + fnEncode(data[0][0][\"generated_by\"]));\r\n   " +
"             $(\".ticket_no\").html(\"Ticket : #\" + data[0][0][\"ticket_id\"]);\r\n\r\n\r\n   " +
"             $(\"#ddlpriority\").val(data[0][0][\"priority_id\"]);\r\n\r\n\r\n            " +
"    $(\"#ddlbrand\").val(data[0][0][\"brand_id\"]);\r\n                $(\'#ddlbrand\').s" +
"elect2().trigger(\'change\');\r\n\r\n                if (data[0][0][\"isSupportEmail\"] !=" +
" \"1\") {\r\n                    $(\'#ddlbrand\').prop(\'disabled\', true);\r\n             " +
"   }\r\n\r\n                $(\"#txtccs\").tagsinput(\'add\', data[0][0][\"ccs\"]);\r\n\r\n      " +
"          //$(\"#txtccs\").tagsinput(\'refresh\');\r\n                var dbfilelist = da" +
"ta[2];\r\n                if (dbfilelist.length > 0) {\r\n                    for (va" +
"r i = 0; i < dbfilelist.length; i++) {\r\n                        fileList.push({ \"" +
"row_id\": dbfilelist[i][\"reference_id\"], \"File\": \"\", \"filename\": dbfilelist[i][\"fi" +
"le_name\"], \"flag\": \"1\", \"filechanged\": \"0\", \"fileuniqueid\": dbfilelist[i][\"fileu" +
"niqueid\"] });\r\n                    }\r\n                }\r\n\r\n                $.each" +
"(data[1], function (i, v) {\r\n                    //is_internalreply\r\n\r\n           " +
"         row += \"<div class=\'thread_block \" + (v.is_internalreply == \"1\" ?\"highlig" +
"ht_internal\": (v.user_id == $(\"#hdncurruser\").val() ? \"highlight_curr\" : \"highlig" +
"ht\")) + \"\'>\";\r\n                    row += \"<h3 class=\'thread_heading\'>\" + fnEncode(v.user_" +
"name)+\" (\" +fnEncode(v.user_id)+\")\"+ \"<span class=\'thread_time\'>\" + fnEncode(v.created) + \"</span></h" +
"3>\";\r\n                    row += \"<p class=\'thread_comment\'>\" + DOMPurify.sanitize(v.comment) + \"</" +
"p>\";\r\n\r\n\r\n                    var rowinitid = v.row_id;\r\n                    va" +
"r singlefilelist = fileList.filter(function (n, i) {\r\n                        re" +
"turn n.row_id == rowinitid;\r\n                    });\r\n                    var fil" +
"ename = \"\";\r\n                    filename += \'<div class=\"attachment_wrapper\" id=" +
"\"lightgallery\">\';\r\n                    for (var f = 0; f < singlefilelist.length;" +
" f++) {\r\n                        // filename += \'<p class=\"p_btn\" imgname=\"\' + sing" +
"lefilelist[f].filename + \'\" onclick=\"fnShowPDF(this);\">\' + singlefilelist[f].fil" +
"ename.split(\".\")[0].substring(0, 10) + \'.\' + singlefilelist[f].filename.split(\".\"" +
")[1] + \'&nbsp;&nbsp;<i class=\"fa fa-close\" title=\"Delete Invoice..\" imgname=\"\' + s" +
"inglefilelist[f].filename + \'\" onclick=\"fndeletefile(this);\"></i></p>\' + \' \';\r\n  " +
"                      if (singlefilelist[f].filename.indexOf(\'.\') != -1) {\r\n\r\n " +
"                           var extension = singlefilelist[f].filename.split(\'.\').p" +
"op();\r\n                            var fileimg = \"\";\r\n                            s" +
"witch (extension) {\r\n                                case \"doc\":\r\n                " +
"                    fileimg=\"doc.png\"\r\n                                    break;" +
"\r\n                                case \"docx\":\r\n                                  " +
"  fileimg = \"doc.png\"\r\n                                    break;\r\n                " +
"                case \"pdf\":\r\n                                    fileimg = \"pdf.png" +
"\"\r\n                                    break;\r\n                                cas" +
"e \"txt\":\r\n                                    fileimg = \"txt.png\"\r\n                " +
"                    break;\r\n                                case \"ppt\":\r\n           " +
"                         fileimg = \"ppt.png\"\r\n                                    " +
"break;\r\n                                case \"pptx\":\r\n                            " +
"        fileimg = \"ppt.png\"\r\n                                    break;\r\n         " +
"                       case \"xls\":\r\n                                    fileimg = " +
"\"xls.png\"\r\n                                    break;\r\n                           " +
"     case \"xlsx\":\r\n                                    fileimg = \"xls.png\"\r\n     " +
"                               break;\r\n                                case \"zip\":\r" +
"\n                                    fileimg = \"zip.png\"\r\n                        " +
"            break;\r\n                                case \"rar\":\r\n                 " +
"                   fileimg = \"zip.png\"\r\n                                    break;\r" +
"\n                                case \"png\":\r\n                                    " +
"fileimg = \"png.png\"\r\n                                    break;\r\n               " +
"                 case \"jpg\":\r\n                                    fileimg = \"jpg.p" +
"ng\"\r\n                                    break;\r\n                                cas" +
"e \"gif\":\r\n                                    fileimg = \"gif.png\"\r\n              " +
"                      break;\r\n                                case \"csv\":\r\n         " +
"                           fileimg = \"csv.png\"\r\n                                   " +
" break;\r\n                                default:\r\n                                 " +
"   fileimg = \"attachment_thread.png\"\r\n                                // code blo" +
"ck\r\n                            }\r\n                            //attachment_threa" +
"d.png\r\n                            //pdf|txt|doc|docx|ppt|pptx|xls|xlsx|zip|rar|pn" +
"g|jpg|gif|csv\r\n                            filename += \'<a href=\"/Uploads/TicketFil" +
"es/\' + fnEncode(singlefilelist[f].fileuniqueid) + \"$");

WriteLiteral("@$\" + fnEncode(singlefilelist[f].filename) + \'\" download=\"\' + fnEncode(singlefilelist[f].filename) +" +
" \'\"><img src=\"../assets/img/attachment/\' + fileimg+\'\" alt=\"\' + fnEncode(singlefilelist[f]" +
".filename) + \'\"><span imgname=\"\' + fnEncode(singlefilelist[f].filename) + \'\" >\' + fnEncode(singlef" +
"ilelist[f].filename.split(\".\")[0].length > 18 ? singlefilelist[f].filename.split(" +
"\".\")[0].substring(0, 18) + \'...\' : singlefilelist[f].filename) + \'&nbsp;&nbsp;</" +
"span></a>\' + \' \';\r\n                        }\r\n                    }\r\n             " +
"       filename += \'</div>\';\r\n\r\n                    row += filename;\r\n          " +
"          row += \"</div>\";\r\n\r\n                })\r\n\r\n                $(\"#divData" +
"\").append(row);\r\n\r\n                //$(\".main_block\").css(\"margin-bottom\", $(\"." +
"comment_footer\").height()+22);\r\n\r\n\r\n                if ($(\"#ddlassignee option[" +
"value=\'\" + data[3][0][\"tickettoreply\"] + \"\']\").length > 0) {\r\n                 " +
"   $(\"#hdntickettoreply\").val(data[3][0][\"tickettoreply\"]);\r\n                   " +
" //$(\".dvloader\").hide();\r\n                    $(\"#ddlassignee\").val(data[3][0][\"" +
"tickettoreply\"]);\r\n                    $(\'#ddlassignee\').select2().trigger(\'chang" +
"e\');\r\n                }\r\n                else {\r\n                    $(\"#ddlassi" +
"gnee\").val(\"0\");\r\n                    $(\'#ddlassignee\').select2().trigger(\'change" +
"\');\r\n                }               \r\n\r\n            //$(\"#hdntickettoreply\").val(d" +
"ata[3][0][\"tickettoreply\"]);\r\n            //$(\".dvloader\").hide();\r\n            /" +
"/$(\"#ddlassignee\").val(data[3][0][\"tickettoreply\"]);\r\n\r\n            })\r\n\r\n       " +
"                 //-------end setting dropdown\r\n\r\n\r\n                    }\r\n      " +
"              //,\r\n                    //failure: function (response) {\r\n             " +
"       //    alert(response.responseText);\r\n                    //},\r\n               " +
"     //error: function (response) {\r\n                    //    alert(response.re" +
"sponseText);\r\n                    //}\r\n\r\n                });\r\n        }\r\n\r\n\r\n      " +
"  function fnEncode(value) {\r\n            var encoded = $(\'<div />\').text(value == null ? \'\' : value).html();\r\n            return encoded.replace(/\"/g, \'&quot;\').replace(/\'/g, \'&#39;\');\r\n        }\r\n\r\n        function fnValidateEmail(email) {\r\n            var expr = /^([\\w-\\.]+)");

WriteLiteral("@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1" +
",3})(\\]?)$/;\r\n            return expr.test(email);\r\n        };\r\n\r\n    </script>");

WriteLiteral("\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 57883), Tuple.Create("\"", 57915)
, Tuple.Create(Tuple.Create("", 57889), Tuple.Create<System.Object, System.Int32>(Href("~/assets/js/select2.min.js")
, 57889), false)
);

WriteLiteral("></script>\r\n    <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome." +
"min.css\"");

WriteLiteral(">\r\n   \r\n");

            }
            );
        }
    }
}
#pragma warning restore 1591
