using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Security.Principal;
using System.Security.Claims;
using System.Threading;

namespace VLEDashboard
{
    public class Default : System.Web.UI.Page
    {
        protected Label wrapper;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Label text is written out as raw HTML, so the tags added below form the markup, and
            // user-supplied values go through HtmlEncode. A null name encodes to null and leaves
            // just "Name: ".
            wrapper.Text = "Name: " + HttpUtility.HtmlEncode(Thread.CurrentPrincipal.Identity.Name) + "\n";
            // Wrapping the current identity in a ClaimsIdentity lets every identity type be listed
            // the same way.
            ClaimsIdentity claimsIdentity = new ClaimsIdentity(Thread.CurrentPrincipal.Identity);
            // With no claims, the page shows only the name line. Each claim adds a heading plus a
            // five-row table, in this fixed order.
            foreach (Claim claim in claimsIdentity.Claims)
            {
                wrapper.Text += "\n<h3>" + claim.Type + "</h3>\n";
                wrapper.Text += "<table><tr><td width='150px'>Value</td><td>" + HttpUtility.HtmlEncode(claim.Value) + "</td></tr>\n";
                wrapper.Text += "<tr><td>Value type</td><td>" + claim.ValueType + "</td></tr>\n";
                wrapper.Text += "<tr><td>Subject name</td><td>" + HttpUtility.HtmlEncode(claim.Subject.Name) + "</td></tr>\n";
                wrapper.Text += "<tr><td>Claim issuer</td><td>" + claim.Issuer + "</td></tr>\n";
                wrapper.Text += "<tr><td>Claim original issuer</td><td>" + claim.OriginalIssuer + "</td></tr></table></br>\n";
            }
        }
    }
    /// <summary>
    /// Renders the same name-and-claims listing as Default.
    /// </summary>
    public class trust : System.Web.UI.Page
    {
        protected Label wrapper;

        protected void Page_Load(object sender, EventArgs e)
        {
            wrapper.Text = "Name: " + HttpUtility.HtmlEncode(Thread.CurrentPrincipal.Identity.Name) + "\n";
            ClaimsIdentity claimsIdentity = new ClaimsIdentity(Thread.CurrentPrincipal.Identity);
            foreach (Claim claim in claimsIdentity.Claims)
            {
                wrapper.Text += "\n<h3>" + claim.Type + "</h3>\n";
                wrapper.Text += "<table><tr><td width='150px'>Value</td><td>" + HttpUtility.HtmlEncode(claim.Value) + "</td></tr>\n";
                wrapper.Text += "<tr><td>Value type</td><td>" + claim.ValueType + "</td></tr>\n";
                wrapper.Text += "<tr><td>Subject name</td><td>" + HttpUtility.HtmlEncode(claim.Subject.Name) + "</td></tr>\n";
                wrapper.Text += "<tr><td>Claim issuer</td><td>" + claim.Issuer + "</td></tr>\n";
                wrapper.Text += "<tr><td>Claim original issuer</td><td>" + claim.OriginalIssuer + "</td></tr></table></br>\n";
            }
        }
    }
}
