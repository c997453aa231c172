/*
 * Turns the base layout's output into HTML. It wraps the title in h1, the details in a ul of li
 * items and the stack in pre, and ends with an hr separator.
 */
namespace PlataformaUispModel.Operaciones {
    public class HtmlExceptionLayout : ExceptionLayout {
        /// <summary>
        /// Returning "text/html" is what makes the base Encode HTML-escape every value; the markup
        /// overrides alone would not.
        /// </summary>
        public override string ContentType {
            get {
                return "text/html";
            }
        }

        protected override string DataPostfix {
            get {
                return "</ul>";
            }
        }

        protected override string DataPrefix {
            get {
                return "<ul>";
            }
        }

        protected override string ListItemPostfix {
            get {
                return "</li>";
            }
        }

        protected override string ListItemPrefix {
            get {
                return "<li>";
            }
        }

        protected override string Separator {
            get {
                return "<hr />";
            }
        }

        protected override string StackPostfix {
            get {
                return "</pre>";
            }
        }

        protected override string StackPrefix {
            get {
                return "<pre>";
            }
        }

        protected override string TitlePostfix {
            get {
                return "</h1>";
            }
        }

        protected override string TitlePrefix {
            get {
                return "<h1>";
            }
        }
    }
}
