using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class BildschirmeTests
    {
        /// <summary>
        /// Every screen of the build that opens without arguments is shown (a user control in a
        /// window, as the navigation does) and closed again; dialogs it opens are answered. The SMS
        /// screen is left out: showing it asks the SMS gateway on the internet for the balance.
        /// </summary>
        [Fact]
        public void EveryScreenOfTheBuildOpensAndCloses()
        {
            var fehler = new List<string>();
            foreach (Type typ in typeof(frmSplashScreen).Assembly.GetTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null && t != typeof(frmSMSSender)))
            {
                try
                {
                    var bildschirm = (Control)Activator.CreateInstance(typ);
                    Form fenster = bildschirm as Form ?? new Form { Controls = { bildschirm } };
                    Bedienung.MitDialogen(() => { fenster.Show(); Application.DoEvents(); fenster.Hide(); });
                    fenster.Dispose();
                }
                catch (Exception e)
                {
                    fehler.Add(typ.FullName + ": " + (e.InnerException ?? e).Message);
                }
            }
            Assert.Empty(fehler);
        }
    }
}
