/*
 * Keeps named character formats for a rich-text editor and stores them in the database as a single
 * binary record. FormatPainterStyle copies the character properties of a selection when it is
 * built, and writes back only the values that were set. fonthelper holds the shared FormatStyles
 * in its static styles field. addFormat appends a style to that field, and setAllFormats
 * serializes the whole object into the centralStorageEngine record whose DocName is "fonts".
 * getAllFormats reads that record back through a binder that limits the types it may rebuild; it
 * returns the list and does not assign styles.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Policy;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;

using System.Net.Mail;
using System.Net.Mime;

using System.Xml.Serialization;

using System.Text.Json;

using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Office.Utils;
using DevExpress.XtraBars;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API;
using DevExpress.XtraRichEdit.API.Native;

using DevExpress.Spreadsheet;
using DevExpress.XtraScheduler;

using DevExpress.XtraPrinting;
using DevExpress.Xpo.DB;



using DevExpress.Data.Filtering;


using DevExpress.XtraGrid;

using K3Daten;

using K3Daten.Data;

namespace MITETOR.Word
{
    /// <summary>
    /// Root object of the stored graph; its type is one of those FormatBinder accepts, so the
    /// record can only be read back while it stays serializable.
    /// </summary>
    [Serializable]
    public class FormatStyles : IDisposable
    {
        private List<FormatPainterStyle> _KnownFormats;
        public List<FormatPainterStyle> knownFormats
        {
            get
            {
                // The list is created on first access, so callers never get null, even after a
                // deserialized object whose list field was null.
                if (_KnownFormats == null)
                    _KnownFormats = new List<FormatPainterStyle>();
                return _KnownFormats;
            }
            set { _KnownFormats = value; }
        }


        public void Dispose()
        {
            
        }
    }

    // Klasse für die Serialisierung
    [Serializable]
    public class FormatPainterStyle
    {
        /// <summary>
        /// Copies all thirteen character values into nullable fields; a value that comes back null
        /// stays null here and is later skipped by UseStyle.
        /// </summary>
        public FormatPainterStyle(DevExpress.XtraRichEdit.API.Native.CharacterProperties characterProperties, string stylename)
        {
			styleName = stylename;
			AllCaps = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).AllCaps;
			BackColor = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).BackColor;
			Bold = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Bold;
			FontName = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).FontName;
			FontSize = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).FontSize;
			ForeColor = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).ForeColor;
			Hidden = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Hidden;
			Italic = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Italic;
			Strikeout = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Strikeout;
			Subscript = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Subscript;
			Superscript = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Superscript;
			Underline = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Underline;
			UnderlineColor = ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).UnderlineColor;
        }
		
        private string _StyleName;
        public string styleName { get { return _StyleName; } set { _StyleName = value; } }
        /// <summary>
        /// BinaryFormatter stores these fields by name and type, so renaming one or changing its
        /// type stops existing "fonts" records from loading; any new field type must also pass
        /// FormatBinder.IsAllowed.
        /// </summary>
        public Boolean? AllCaps;
        public Color? BackColor;
        public bool? Bold;
        public string FontName;
        public float? FontSize;
        public Color? ForeColor;
        public bool? Hidden;
        public bool? Italic;
        public DevExpress.XtraRichEdit.API.Native.StrikeoutType? Strikeout;
        public bool? Subscript;
        public bool? Superscript;
        public DevExpress.XtraRichEdit.API.Native.UnderlineType? Underline;
        public Color? UnderlineColor;
        /// <summary>A style keeps character formatting only, so the paragraph is left as it is.</summary>
        public void UseStyle(DevExpress.XtraRichEdit.API.Native.ParagraphProperties paragraphProperties, DevExpress.XtraRichEdit.API.Native.CharacterProperties characterProperties)
        {
            UseStyle(characterProperties);
        }

        /// <summary>
        /// Only values that are not null are assigned, so unset properties keep the target's
        /// current value; a style with Bold true and FontName null makes the text bold and keeps
        /// its font.
        /// </summary>
        public void UseStyle(DevExpress.XtraRichEdit.API.Native.CharacterProperties characterProperties)
        {
            if (this.AllCaps != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).AllCaps = AllCaps;
            if (this.BackColor != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).BackColor = BackColor;
            if (this.Bold != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Bold = Bold;
            if (this.FontName != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).FontName = FontName;
            if (this.FontSize != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).FontSize = FontSize;
            if (this.ForeColor != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).ForeColor = ForeColor;
            if (this.Hidden != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Hidden = Hidden;
            if (this.Italic != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Italic = Italic;
            if (this.Strikeout != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Strikeout = Strikeout;
            if (this.Subscript != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Subscript = Subscript;
            if (this.Superscript != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Superscript = Superscript;
            if (this.Underline != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).Underline = Underline;
            if (this.UnderlineColor != null)
                ((DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase)(characterProperties)).UnderlineColor = UnderlineColor;
        }
    }


    public class fonthelper
    {
        public static FormatStyles styles;

        /// <summary>
        /// Used only when reading: any type outside the accepted set raises SerializationException,
        /// so a record holding other types fails to load instead of being rebuilt.
        /// </summary>
        private sealed class FormatBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes GetType return null instead of throwing when the type cannot
                // be found; that null is then rejected by the check below.
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == null || !IsAllowed(t))
                    throw new SerializationException("Unerwarteter Typ: " + typeName);
                return t;
            }

            /// <summary>
            /// Checks arrays by their element type and allows only List&lt;&gt; and
            /// Nullable&lt;&gt; generics whose arguments pass too; List&lt;FormatPainterStyle&gt;
            /// and Color? pass, while Dictionary&lt;string,string&gt; fails at the definition
            /// check.
            /// </summary>
            private static bool IsAllowed(Type t)
            {
                if (t.IsArray)
                    return IsAllowed(t.GetElementType());
                if (t.IsGenericType)
                {
                    Type def = t.GetGenericTypeDefinition();
                    if (def != typeof(List<>) && def != typeof(Nullable<>))
                        return false;
                    foreach (Type a in t.GetGenericArguments())
                        if (!IsAllowed(a))
                            return false;
                    return true;
                }
                // The non-generic types allowed are primitives, string, the two format classes,
                // Color, KnownColor, and the two DevExpress enums used by the style fields.
                return t.IsPrimitive || t == typeof(string) || t == typeof(FormatStyles) || t == typeof(FormatPainterStyle)
                    || t == typeof(Color) || t == typeof(System.Drawing.KnownColor)
                    || t == typeof(DevExpress.XtraRichEdit.API.Native.StrikeoutType)
                    || t == typeof(DevExpress.XtraRichEdit.API.Native.UnderlineType);
            }
        }

        /// <summary>
        /// Returns an empty list when no "fonts" record exists or its doc is null; otherwise it
        /// rebuilds the stored FormatStyles. Errors from deserializing or from the cast are not
        /// caught and reach the caller.
        /// </summary>
        public static List<FormatPainterStyle> getAllFormats(Session ses)
        {
            centralStorageEngine lookUp = ses.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "fonts"));
            if (lookUp == null)
                return new List<FormatPainterStyle>();

            List<FormatPainterStyle> liste;

            if (lookUp.doc != null)
            {
                MemoryStream ms = new MemoryStream(lookUp.doc);
                ms.Position = 0;

                BinaryFormatter Deserializer = new BinaryFormatter();
                Deserializer.Binder = new FormatBinder();
                FormatStyles formats = (FormatStyles)Deserializer.Deserialize(ms);

                // The knownFormats getter makes sure a list is returned even if the stored one was
                // null.
                liste = formats.knownFormats;

                ms.Close();
            }
            else
            {
                liste = new List<FormatPainterStyle>();
            }

            return liste;
        }

        /// <summary>
        /// Serializes the whole static styles object and replaces the record's bytes, so each call
        /// rewrites every stored style. Any exception, including one for a null styles, is caught
        /// and ignored, and the record stays as it was.
        /// </summary>
        public static void setAllFormats(Session ses)
        {
            try
            {
                MemoryStream ms = new System.IO.MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                // No binder is used when writing, so every type placed in styles must be one that
                // FormatBinder accepts, or the saved record cannot be read back.
                bf.Serialize(ms, styles);
                // GetBuffer returns the stream's whole internal buffer, which can be longer than
                // the bytes written; reading stops at the end of the serialized graph, so extra
                // trailing bytes are never read.
                byte[] b = ms.GetBuffer();
                ms.Close();


                // Uses the same DocName lookup as getAllFormats, so both methods work on one
                // shared record.
                centralStorageEngine lookUp = ses.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "fonts"));
                if (lookUp == null)                                                    // es gibt noch keine gespeicherten Format-Informationen
                {
                    // On the first save the record is created with DocName "fonts", the key
                    // getAllFormats searches for.
                    centralStorageEngine s = new centralStorageEngine(ses);
                    s.DocName = "fonts";
                    s.doc = b;
                    s.Save();
                }
                else
                {
                    lookUp.doc = b;
                    lookUp.Save();
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Builds a style from the given properties, appends it to the shared list and saves the
        /// whole list at once. styles must already be set, and names are not checked, so adding the
        /// same name twice stores two entries.
        /// </summary>
        public static void addFormat(CharacterProperties newFormat, string styleName, Session ses)
        {
            FormatPainterStyle newStyle = new FormatPainterStyle(newFormat, styleName);
            styles.knownFormats.Add(newStyle);
            setAllFormats(ses);
        }
    }
}
