using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace DevExpress.Metro.Navigation
{
    /// <summary>
    /// Opens the program's screens. A form opens as a window of its own; any other control is a
    /// page of the hub (Host). Each page type is built once and shown again on the next call, after
    /// the IUpdate... members it implements have refreshed it.
    /// </summary>
    public static class Navigation
    {
        static readonly Dictionary<Type, Control> pages = new Dictionary<Type, Control>();

        /// <summary>
        /// The panel of the hub that shows the pages; its Text is the title of the page shown.
        /// Without a hub every page opens in a window of its own.
        /// </summary>
        public static Control Host { get; set; }

        public static void GoTo<T>(Control caller) where T : Control
        {
            GoTo<T>(caller, null);
        }

        /// <summary>
        /// With a parameter the screen is built anew, and the parameter goes to its constructor
        /// where it has one that takes it.
        /// </summary>
        public static void GoTo<T>(Control caller, object parameter) where T : Control
        {
            Form owner = caller?.FindForm();

            if (typeof(Form).IsAssignableFrom(typeof(T)))
            {
                Form open = Application.OpenForms.OfType<T>().Cast<Form>().FirstOrDefault();
                if (open != null && parameter == null)
                {
                    Refresh(open);
                    if (open.WindowState == FormWindowState.Minimized) open.WindowState = FormWindowState.Normal;
                    open.Show();
                    open.Activate();
                    return;
                }
                Form form = (Form)Create(typeof(T), parameter);
                if (owner != null && owner != form) form.Show(owner);
                else form.Show();
                return;
            }

            if (Host == null || Host.IsDisposed)
            {
                Control alone = Create(typeof(T), parameter);
                Form window = new Form { Text = alone.Text, ClientSize = alone.Size };
                alone.Dock = DockStyle.Fill;
                window.Controls.Add(alone);
                if (owner != null) window.Show(owner);
                else window.Show();
                return;
            }

            pages.TryGetValue(typeof(T), out Control page);
            if (page != null && !page.IsDisposed && parameter == null)
            {
                Refresh(page);
            }
            else
            {
                page?.Dispose();
                page = Create(typeof(T), parameter);
                page.Dock = DockStyle.Fill;
                // Added before it is hidden: pages read their Parent when their visibility changes.
                Host.Controls.Add(page);
                page.Visible = false;
                pages[typeof(T)] = page;
            }

            foreach (Control shown in pages.Values.Where(c => c != page && !c.IsDisposed))
                shown.Visible = false;
            Host.Text = page.Text;
            page.Visible = true;
            page.BringToFront();
        }

        /// <summary>Hides every page, so that the hub's own start page is seen again.</summary>
        public static void GoHome()
        {
            foreach (Control page in pages.Values.Where(c => !c.IsDisposed))
                page.Visible = false;
        }

        static Control Create(Type type, object parameter)
        {
            try
            {
                ConstructorInfo withParameter = parameter == null ? null : type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsInstanceOfType(parameter));
                if (withParameter != null)
                    return (Control)withParameter.Invoke(new[] { parameter });
                return (Control)Activator.CreateInstance(type);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        static void Refresh(Control screen)
        {
            (screen as IUpdateStateOnActivate)?.UpdateStateOnActivate();
            (screen as IUpdateStateOnActivateStammaten)?.UpdateStateOnActivateStammdaten();
            (screen as IUpdateVertragsverwaltung)?.UpdateVertragsverwaltung();
            (screen as IUpdateBuchhaltungLexware)?.UpdateLexwareschnittstelle();
            (screen as IUpdateClearFilter)?.clearFilters();
        }
    }

    /// <summary>A screen that brings its state up to date each time it is shown again.</summary>
    public interface IUpdateStateOnActivate
    {
        void UpdateStateOnActivate();
    }

    /// <summary>A screen that reloads its master data each time it is shown again.</summary>
    public interface IUpdateStateOnActivateStammaten
    {
        void UpdateStateOnActivateStammdaten();
    }

    /// <summary>The contract screen, reloaded each time it is shown again.</summary>
    public interface IUpdateVertragsverwaltung
    {
        void UpdateVertragsverwaltung();
    }

    /// <summary>The accounting screen, reloaded each time it is shown again.</summary>
    public interface IUpdateBuchhaltungLexware
    {
        void UpdateLexwareschnittstelle();
    }

    /// <summary>A screen whose filters are cleared each time it is shown again.</summary>
    public interface IUpdateClearFilter
    {
        void clearFilters();
    }
}
