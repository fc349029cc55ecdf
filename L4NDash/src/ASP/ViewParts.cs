/*
 * Builds page control trees in code that produce the same HTML frame as the parsed pages.
 * BuildPage writes the doctype, a head whose rendering adds the style sheet reference, and a post
 * form. Inside the form it places the heading user control, then whatever a caller-supplied
 * callback adds, then the footing. Label, Literal and UserControl create children and pass them to
 * Add, so children end up in the order the calls are made.
 */
namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using L4NDash;

    /// <summary>
    /// The parts that the hand-written views share: the page frame with head, heading and footing, literals and labels.
    /// </summary>
    internal static class ViewParts
    {
        /// <summary>
        /// Builds html, head (title and style sheets), body and form with the heading, the content and the footing
        /// </summary>
        public static HtmlForm BuildPage(Page page, string title, Action<Control> content, out UcHeading heading, out UcFooting footing)
        {
            Literal(page, "\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML>\r\n\t");
            HtmlHead head = new HtmlHead("HEAD");
            HtmlTitle htmlTitle = new HtmlTitle();
            Literal(htmlTitle, title);
            Add(head, htmlTitle);
            // The delegate replaces the head's default child rendering. It writes only
            // Controls[0], the title added just above, and then the style sheet reference, so any
            // further child added to head would not be rendered.
            head.SetRenderMethodDelegate(delegate (HtmlTextWriter w, Control c)
            {
                c.Controls[0].RenderControl(w);
                w.Write(L4NDashUtil.StyleSheetRef());
            });
            Add(page, head);
            Literal(page, "\r\n\t<body>\r\n\t\t");

            HtmlForm form = new HtmlForm();
            form.ID = "Form1";
            form.Method = "post";
            Literal(form, "\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>");
            heading = UserControl<usercontrol_ucheading_ascx>(form, page, "Heading");
            Literal(form, "</div>\r\n");
            // The callback adds its controls directly to the form, after the heading block and
            // before the footing block, so its output lands inside the Container div.
            content(form);
            Literal(form, "\r\n\t\t\t\t<div>");
            footing = UserControl<usercontrol_ucfooting_ascx>(form, page, "Footing");
            Literal(form, "</div>\r\n\t\t\t</div>\r\n\t\t");
            Add(page, form);
            Literal(page, "\r\n\t</body>\r\n</HTML>\r\n");
            return form;
        }

        public static T UserControl<T>(Control parent, Page page, string id) where T : UserControl, new()
        {
            T ctrl = new T();
            // This runs before the ID is set and before the control joins its parent, so the user
            // control builds its own contents for this page.
            ctrl.InitializeAsUserControl(page);
            ctrl.ID = id;
            Add(parent, ctrl);
            return ctrl;
        }

        public static Label Label(Control parent, string id, string cssClass)
        {
            Label label = new Label();
            label.ID = id;
            label.CssClass = cssClass;
            Add(parent, label);
            return label;
        }

        public static void Literal(Control parent, string html)
        {
            Add(parent, new LiteralControl(html));
        }

        /// <summary>
        /// Add goes through IParserAccessor.AddParsedSubObject, the same entry point the page
        /// parser uses, so a parent that overrides it handles the child its own way rather than
        /// getting a plain Controls.Add.
        /// </summary>
        public static void Add(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
