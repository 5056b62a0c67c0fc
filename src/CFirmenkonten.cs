/*
 * Holds one account record of number, BLZ and holder as freely settable strings, with a shared
 * instance available through Instance while the public constructor still allows separate objects.
 */
using System;
using MITETOR;
using DevExpress.Xpo;

namespace MITETOR
{
    [Serializable()]
    class CFirmenkonten : IDisposable
    {
        private static CFirmenkonten _instance;

        private string _Kontonummer;
        private string _BLZ;
        private string _Inhaber;

        public CFirmenkonten()
        {
        }

        #region Real Properties

        /// <summary>
        /// Created on the first read, then the same object is returned on every later call.
        /// </summary>
        public static CFirmenkonten Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CFirmenkonten();
                }

                return _instance;
            }
        }
        public string Kontonummer { get => _Kontonummer; set => _Kontonummer = value; }
        public string BLZ { get => _BLZ; set => _BLZ = value; }
        public string Inhaber { get => _Inhaber; set => _Inhaber = value; }

        /// <summary>
        /// Explicit implementation, so Dispose is reachable only through an IDisposable reference;
        /// it releases nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
        }

        #endregion
    }
}
