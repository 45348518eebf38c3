/*
 * Checks every Android screen layout against the view model it binds to, without running the app.
 * It reads the view source files to map each layout named in SetContentView to the views using it,
 * and finds each view's view model in the business assembly by simple name. Check walks the layout
 * XML and resolves each MvxBind source path by reflection. It also follows item templates into
 * their own layout files, using the list's element type as the new context. All problems for a
 * layout are reported in one assertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace BRILEVO.Tests.Droid
{
    public class LayoutBindingTests
    {
        private static readonly XNamespace Local = "http://schemas.android.com/apk/res-auto";
        private static readonly Assembly Business = typeof(BRILEVO.Business.App).Assembly;
        /// <summary>
        /// This is resolved while the type initializes, so a missing solution file fails every test
        /// of the class.
        /// </summary>
        private static readonly string Droid = Path.Combine(FindRoot(), "BRILEVO.Droid");
        private static readonly string LayoutFolder = Path.Combine(Droid, "Resources", "layout");

        public static IEnumerable<object[]> ScreenLayouts()
        {
            return ViewsByLayout().Keys.OrderBy(layout => layout).Select(layout => new object[] { layout });
        }

        [Theory]
        [MemberData(nameof(ScreenLayouts))]
        public void EveryBindingOfTheLayoutResolvesOnItsViewModel(string layout)
        {
            var problems = new List<string>();
            var path = Path.Combine(LayoutFolder, layout + ".xml");
            if (!File.Exists(path))
            {
                problems.Add(layout + ": the layout file is missing");
            }

            foreach (var view in ViewsByLayout()[layout])
            {
                // Only a trailing View is replaced, so ProductListView becomes
                // ProductListViewModel and Main becomes MainViewModel.
                var viewModelName = Regex.Replace(view, "View$", "") + "ViewModel";
                var viewModel = Business.GetTypes().FirstOrDefault(type => type.Name == viewModelName);
                if (viewModel == null)
                {
                    problems.Add(layout + ": " + view + " has no view model " + viewModelName);
                }
                else if (File.Exists(path))
                {
                    Check(layout, XDocument.Load(path).Root, viewModel, problems);
                }
            }

            // A layout shared by views with the same view model is checked repeatedly, so
            // identical messages are removed before they are joined.
            Assert.True(problems.Count == 0, string.Join(Environment.NewLine, problems.Distinct()));
        }

        private static Dictionary<string, List<string>> ViewsByLayout()
        {
            // Takes the first class name in each file. Files without a SetContentView call are
            // dropped, and views sharing a layout are grouped under it.
            return Directory.GetFiles(Path.Combine(Droid, "src", "Views"), "*.cs")
                .Select(File.ReadAllText)
                .Select(code => new
                {
                    View = Regex.Match(code, @"\bclass\s+(\w+)").Groups[1].Value,
                    Layout = Regex.Match(code, @"SetContentView\(\s*Resource\.Layout\.(\w+)\s*\)").Groups[1].Value,
                })
                .Where(view => view.Layout.Length > 0)
                .GroupBy(view => view.Layout)
                .ToDictionary(group => group.Key, group => group.Select(view => view.View).ToList());
        }

        private static void Check(string layout, XElement element, Type context, List<string> problems)
        {
            var sources = new Dictionary<string, Type>();
            foreach (var clause in ((string)element.Attribute(Local + "MvxBind") ?? "").Split(';').Select(c => c.Trim()).Where(c => c.Length > 0))
            {
                // A clause such as "Text Product.Name" splits once into the target Text and the
                // source expression. A clause with no source resolves to the context itself.
                var parts = clause.Split(new[] { ' ' }, 2);
                var source = SourceType(context, parts.Length > 1 ? parts[1].Trim() : "");
                if (source == null)
                {
                    problems.Add(layout + ": " + clause);
                }
                // The source type is stored by target even when null, so an unresolved ItemsSource
                // is later reported as having no list.
                sources[parts[0]] = source;
            }

            foreach (var attribute in new[] { "MvxItemTemplate", "MvxDropDownItemTemplate" })
            {
                var template = ((string)element.Attribute(Local + attribute) ?? "").Replace("@layout/", "");
                if (template.Length == 0)
                {
                    continue;
                }

                var file = Directory.GetFiles(LayoutFolder, "*.xml")
                    .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), template, StringComparison.OrdinalIgnoreCase));
                Type items;
                if (file == null)
                {
                    problems.Add(layout + ": the template " + template + " is missing");
                }
                else if (!sources.TryGetValue("ItemsSource", out items) || ElementType(items) == null)
                {
                    problems.Add(layout + ": " + attribute + " " + template + " without an ItemsSource list");
                }
                else
                {
                    // Template bindings are checked against the list's element type, and their
                    // problems are labelled with the template name.
                    Check(template, XDocument.Load(file).Root, ElementType(items), problems);
                }
            }

            foreach (var child in element.Elements())
            {
                // Children inherit the context but not sources, so an item template only finds an
                // ItemsSource bound on the same element.
                Check(layout, child, context, problems);
            }
        }

        private static Type SourceType(Type context, string expression)
        {
            // The function form "Visibility(IsBusy)" needs an existing converter and yields the
            // type of its inner expression, not the converted type.
            var converted = Regex.Match(expression, @"^(\w+)\s*\((.*)\)$");
            if (converted.Success)
            {
                return Converter(converted.Groups[1].Value) ? SourceType(context, converted.Groups[2].Value.Trim()) : null;
            }

            var parts = expression.Split(',').Select(p => p.Trim()).ToList();
            var converter = parts.Skip(1).FirstOrDefault(p => p.StartsWith("Converter="));
            if (converter != null && !Converter(converter.Substring("Converter=".Length).Trim()))
            {
                return null;
            }

            var type = context;
            // Each dotted segment must be a public instance property of the previous type, so
            // "Selected.Name" yields the type of Name on Selected's type.
            foreach (var name in parts[0].Split('.').Where(n => n.Length > 0))
            {
                var property = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name);
                if (property == null)
                {
                    return null;
                }
                type = property.PropertyType;
            }
            return type;
        }

        private static bool Converter(string name)
        {
            // For example, Visibility must exist as
            // BRILEVO.Business.Converters.VisibilityValueConverter.
            return Business.GetType("BRILEVO.Business.Converters." + name + "ValueConverter") != null;
        }

        private static Type ElementType(Type list)
        {
            // String is excluded because it is an IEnumerable of char. The list type itself is
            // added because an interface type such as IEnumerable<T> is not among its own
            // interfaces.
            var enumerable = list == null || list == typeof(string) ? null : list.GetInterfaces().Concat(new[] { list })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable == null ? null : enumerable.GetGenericArguments()[0];
        }

        private static string FindRoot()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            while (folder != null && !File.Exists(Path.Combine(folder.FullName, "BRILEVO.slnx")))
            {
                folder = folder.Parent;
            }
            if (folder == null)
            {
                throw new InvalidOperationException("BRILEVO.slnx not found above " + AppContext.BaseDirectory);
            }
            return folder.FullName;
        }
    }
}
