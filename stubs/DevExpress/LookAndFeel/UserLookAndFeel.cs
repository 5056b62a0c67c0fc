// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel), written from the program's calls:
// the look-and-feel settings (style, skin and palette names). Nothing is painted by skin; the
// names are kept so that what the program saves and restores stays the same.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName = "DevExpress Style";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());

        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSvgPaletteName { get; private set; } = "";

        /// <summary>The skin in use: the own one, or the default's while UseDefaultLookAndFeel.</summary>
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.ActiveSkinName : skinName;

        public string SkinName
        {
            get => skinName;
            set
            {
                if (skinName == value)
                    return;
                skinName = value ?? "";
                OnStyleChanged();
            }
        }

        public LookAndFeelStyle Style
        {
            get => style;
            set
            {
                if (style == value)
                    return;
                style = value;
                OnStyleChanged();
            }
        }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skin)
        {
            SetSkinStyle(skin, "");
        }

        public void SetSkinStyle(string skin, string paletteName)
        {
            UseDefaultLookAndFeel = false;
            style = LookAndFeelStyle.Skin;
            skinName = skin ?? "";
            ActiveSvgPaletteName = paletteName ?? "";
            OnStyleChanged();
        }

        void OnStyleChanged()
        {
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
