/*
 * Holds the command-line switches for module selection and full-window mode, plus helpers that
 * prefix semicolon-separated items and strip the module switch from an argument.
 */
using System;

namespace MITETOR {
    public class DemoHelper {
        public static string StartModuleParameter="-module:";
        public static string FullWindowModeParameter = "-fullwindow";
        public static string StringComposite(string str1, string str2) {
            string[] words = str1.Split(new char[] { ';' });
            string res=string.Empty;
            foreach (string current in words) {
                if (res != string.Empty)    res += ";";
                // Prefixes each item with str2, so ("a;b", "x/") gives "x/a;x/b".
                res = res + str2 + current;
            }
            return res;

        }
        internal static string GetModuleName(string name)
        {
            // Drops as many leading characters as the switch has, without checking they match, so
            // "-module:Grid" gives "Grid".
            return name.Substring(StartModuleParameter.Length, name.Length - StartModuleParameter.Length);
        }

    }
}
