/*
 * Translates form texts at run time: the command line may set the UI culture, and when
 * Utils.GetCurrentLocale() is not "ru" a form's fields are gathered by reflection and matched by
 * name to resource strings prefixed with the form's name. ControlIndex and ResourceIndex are built
 * separately and joined in ApplyLocalization, which writes each matched string into the part's
 * caption property. ProcessCommandLine has to run before forms are localized, because
 * ResourceIndex reads CultureInfo.CurrentUICulture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CalculatorCoreModule.Common;

namespace CalculatorGUI
{
    /// <summary>
    /// Перевод интерфейса: язык задаётся ключом "-lang &lt;культура&gt;", тексты форм берутся из
    /// ресурса с записями "&lt;форма&gt;.&lt;часть&gt;". Тексты дизайнера написаны по-русски.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// args как их даёт Environment.GetCommandLineArgs(): первый элемент - путь к программе.
        /// </summary>
        public static void ProcessCommandLine(string[] args)
        {
            // Stopping one short of the end keeps args[i + 1] in range, so a trailing "-lang" with
            // no value is ignored; a repeated "-lang" lets the last one win, and an unknown
            // culture name makes the CultureInfo constructor throw.
            for (int i = 1; i < args.Length - 1; i++)
            {
                if (args[i] == "-lang")
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(args[i + 1]);
            }
        }

        /// <summary>
        /// Перевод нужен, когда язык интерфейса не русский.
        /// </summary>
        public static bool IsMuiEnabled
        {
            get { return Utils.GetCurrentLocale() != "ru"; }
        }

        public static void ApplyLocalization(ControlIndex controlIndex, ResourceIndex resourceIndex)
        {
            // Driven by resource entries, so keys without a matching field are skipped and parts
            // without a key keep their designer text.
            foreach (KeyValuePair<string, string> entry in resourceIndex.Texts)
            {
                object part;
                if (!controlIndex.Parts.TryGetValue(entry.Key, out part))
                    continue;
                // Grid columns keep their caption in HeaderText, every other part type in Text.
                if (part is DataGridViewColumn)
                    ((DataGridViewColumn)part).HeaderText = entry.Value;
                else if (part is Control)
                    ((Control)part).Text = entry.Value;
                else if (part is ToolStripItem)
                    ((ToolStripItem)part).Text = entry.Value;
                else if (part is ColumnHeader)
                    ((ColumnHeader)part).Text = entry.Value;
            }
        }

        /// <summary>
        /// При ошибке остаются тексты дизайнера.
        /// </summary>
        public static void ApplyLocalization(Form form, string baseName, Assembly assembly)
        {
            // Skips all reflection and resource loading when IsMuiEnabled is false.
            if (!IsMuiEnabled)
                return;
            try
            {
                // Both indexes are built before any text is written, so a failure while loading
                // leaves the form untouched, while one inside the assignment loop can leave it
                // partly translated.
                ApplyLocalization(ControlIndex.Build(form), ResourceIndex.Load(form, baseName, assembly));
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Именованные части формы (её поля): элементы, пункты меню и строки состояния, столбцы
    /// списков и таблиц; "$this" - сама форма.
    /// </summary>
    public class ControlIndex
    {
        public Dictionary<string, object> Parts = new Dictionary<string, object>();

        public static ControlIndex Build(Form form)
        {
            ControlIndex index = new ControlIndex();
            // Keying the form as "$this" lets an entry "<form>.$this" set the form's own caption.
            index.Parts["$this"] = form;
            // Walks from the concrete type up to, but not including, Form; DeclaredOnly reads each
            // class's own fields once, and a same-named field in a base class overwrites the
            // derived one. Null fields fail the type test and are skipped.
            for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object part = fi.GetValue(form);
                    if (part is Control || part is ToolStripItem || part is ColumnHeader || part is DataGridViewColumn)
                        index.Parts[fi.Name] = part;
                }
            }
            return index;
        }
    }

    /// <summary>
    /// Записи "&lt;form.Name&gt;.&lt;часть&gt;" ресурса baseName для текущей культуры интерфейса.
    /// </summary>
    public class ResourceIndex
    {
        public Dictionary<string, string> Texts = new Dictionary<string, string>();

        public static ResourceIndex Load(Form form, string baseName, Assembly assembly = null)
        {
            ResourceIndex index = new ResourceIndex();
            // Falls back to the form type's assembly when none is given.
            ResourceManager rm = new ResourceManager(baseName, assembly ?? form.GetType().Assembly);
            // With tryParents true, a culture such as de-AT can fall back to de and then to the
            // neutral resources.
            ResourceSet set = rm.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
            string prefix = form.Name + ".";
            foreach (DictionaryEntry entry in set)
            {
                string key = (string)entry.Key;
                // Non-string entries are skipped; with prefix "LinForm." the key "LinForm.bSolve"
                // is stored as "bSolve", matching the field name in ControlIndex.
                if (key.StartsWith(prefix) && entry.Value is string)
                    index.Texts[key.Substring(prefix.Length)] = (string)entry.Value;
            }
            return index;
        }
    }
}
