// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Navigation), written from the program's
// calls: the accordion as a column of header buttons; a header click expands or collapses its
// element, which then shows its child elements or its content container below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle
    {
        Group,
        Item
    }

    public class AccordionControl : ScrollableControl, ISupportInitialize
    {
        private readonly Dictionary<AccordionControlElement, Button> headers = new Dictionary<AccordionControlElement, Button>();

        public AccordionControl()
        {
            AutoScroll = true;
            Elements = new OwnedCollection<AccordionControlElement>(element =>
            {
                element.Accordion = this;
                PerformLayout();
            });
        }

        public OwnedCollection<AccordionControlElement> Elements { get; }
        /// <summary>
        /// Stored only: DevExpress takes the accordion's appearance from the style controller, and
        /// this stub ignores it.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>Gives an element its header button when it joins the accordion.</summary>
        internal void Attach(AccordionControlElement element)
        {
            if (!headers.ContainsKey(element))
            {
                var header = new Button { Height = 26, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
                header.Click += (s, e) => element.Expanded = !element.Expanded;
                headers.Add(element, header);
                Controls.Add(header);
            }

            if (element.ContentContainer != null && element.ContentContainer.Parent != this)
            {
                Controls.Add(element.ContentContainer);
            }
        }

        /// <summary>Stacks the shown elements from top to bottom, indenting children.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Elements == null)
            {
                return;
            }

            foreach (var header in headers.Values)
            {
                header.Visible = false;
            }

            int y = Place(Elements, AutoScrollPosition.Y, 0);
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }

        private int Place(OwnedCollection<AccordionControlElement> elements, int y, int indent)
        {
            foreach (var element in elements)
            {
                bool shown = element.Visible;
                if (shown && element.HeaderVisible && headers.TryGetValue(element, out var header))
                {
                    header.Text = element.Text;
                    header.SetBounds(indent, y, ClientSize.Width - indent, header.Height);
                    header.Visible = true;
                    y += header.Height;
                }

                bool open = shown && element.Expanded;
                if (element.ContentContainer != null)
                {
                    element.ContentContainer.Visible = open;
                    if (open)
                    {
                        element.ContentContainer.SetBounds(indent, y, ClientSize.Width - indent, element.ContentContainer.Height);
                        y += element.ContentContainer.Height;
                    }
                }

                if (open)
                {
                    y = Place(element.Elements, y, indent + 12);
                }
            }

            return y;
        }
    }

    public class AccordionControlElement : Component
    {
        private AccordionControl accordion;
        private AccordionContentContainer contentContainer;
        private string text;
        private bool expanded;
        private bool visible = true;
        private bool headerVisible = true;

        public AccordionControlElement()
        {
            Elements = new OwnedCollection<AccordionControlElement>(element =>
            {
                element.Accordion = accordion;
                accordion?.PerformLayout();
            });
        }

        public OwnedCollection<AccordionControlElement> Elements { get; }
        public string Name { get; set; }
        /// <summary>
        /// Stored only: Place lays out group and item elements alike, while DevExpress draws the
        /// two styles differently.
        /// </summary>
        public ElementStyle Style { get; set; }

        public AccordionContentContainer ContentContainer
        {
            get { return contentContainer; }
            set { contentContainer = value; accordion?.Attach(this); }
        }

        internal AccordionControl Accordion
        {
            get { return accordion; }
            set
            {
                accordion = value;
                accordion?.Attach(this);
                foreach (var child in Elements)
                {
                    child.Accordion = value;
                }
            }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Accordion?.PerformLayout(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Accordion?.PerformLayout(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Accordion?.PerformLayout(); }
        }

        public bool HeaderVisible
        {
            get { return headerVisible; }
            set { headerVisible = value; Accordion?.PerformLayout(); }
        }
    }

    /// <summary>The panel an item element shows below its header while expanded.</summary>
    public class AccordionContentContainer : Panel
    {
    }
}
