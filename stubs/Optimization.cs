// Stand-in for Microsoft.AspNet.Web.Optimization, which no registry here serves:
// the view imports this namespace and calls none of its members.
namespace System.Web.Optimization { }
