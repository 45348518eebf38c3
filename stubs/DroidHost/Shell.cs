// Stand-in for the phone's screen and touch: prints the view model on top of the stack, and reads what
// the user does to it from a line of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels;
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.DroidHost
{
    public class Shell
    {
        private static readonly TimeSpan SettleTime = TimeSpan.FromSeconds(30);

        private readonly ViewStack _views;
        private readonly NetworkActivity _network;
        private readonly TextReader _input;
        private readonly TextWriter _output;

        public Shell(ViewStack views, NetworkActivity network, TextReader input, TextWriter output)
        {
            _views = views;
            _network = network;
            _input = input;
            _output = output;
        }

        public void Run()
        {
            _network.WaitUntilIdle(SettleTime);
            Print();
            string line;
            while ((line = _input.ReadLine()) != null && line.Trim() != "quit")
            {
                var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    Act(words[0], words.Skip(1).ToArray());
                }
                catch (Exception ex)
                {
                    var error = ex is TargetInvocationException ? ex.InnerException : ex;
                    _output.WriteLine("! " + error.Message);
                }
                _network.WaitUntilIdle(SettleTime);
                Print();
            }
        }

        private void Act(string verb, string[] arguments)
        {
            var viewModel = _views.Top;
            if (viewModel == null && verb != "show")
            {
                throw new InvalidOperationException("no screen is open");
            }
            switch (verb)
            {
                case "set":
                    Set(viewModel, arguments[0], arguments.Length > 1 ? arguments[1] : string.Empty);
                    break;
                case "do":
                    Do(viewModel, arguments[0], arguments.Length > 1 ? string.Join(" ", arguments.Skip(1)) : null);
                    break;
                case "image":
                    AddImage((ComplaintFormViewModel)viewModel, string.Join(" ", arguments));
                    break;
                case "back":
                    _views.Close(viewModel);
                    break;
                case "show":
                    break;
                default:
                    throw new InvalidOperationException("use set, do, image, show, back or quit");
            }
        }

        private static PropertyInfo GetMember(object viewModel, string name)
        {
            var property = viewModel.GetType().GetProperty(name);
            if (property == null)
            {
                throw new InvalidOperationException(name + " is not on this screen");
            }
            return property;
        }

        private static void Set(object viewModel, string name, string text)
        {
            var property = GetMember(viewModel, name);
            var type = property.PropertyType;
            object value;
            if (type == typeof(string))
            {
                value = text;
            }
            else if (type.IsEnum)
            {
                value = Enum.Parse(type, text, true);
            }
            else if (type.IsPrimitive)
            {
                value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            else
            {
                value = FindOptions(viewModel, name, type).Cast<object>().First(x => string.Equals(Convert.ToString(x), text, StringComparison.OrdinalIgnoreCase));
            }
            property.SetValue(viewModel, value);
        }

        private static IEnumerable FindOptions(object viewModel, string name, Type itemType)
        {
            var lists = viewModel.GetType().GetProperties()
                .Where(p => typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType.GetGenericArguments().FirstOrDefault() == itemType)
                .ToList();
            var optionsName = (name.StartsWith("Selected") ? name.Substring("Selected".Length) : name) + "Options";
            var options = lists.FirstOrDefault(p => p.Name == optionsName) ?? lists.Single();
            return (IEnumerable)options.GetValue(viewModel);
        }

        private static void Do(object viewModel, string name, string argument)
        {
            // Runs the command through Execute even when CanExecute is false, unlike a MvvmCross
            // click binding on Android, which disables the view while the command cannot execute.
            var command = (IMvxCommand)GetMember(viewModel, name).GetValue(viewModel);
            var parameterType = command.GetType().IsGenericType ? command.GetType().GetGenericArguments()[0] : null;
            if (parameterType == null)
            {
                command.Execute();
            }
            else if (parameterType == typeof(string))
            {
                command.Execute(argument);
            }
            else
            {
                command.Execute(FindOptions(viewModel, string.Empty, parameterType).Cast<object>().ElementAt(int.Parse(argument)));
            }
        }

        private static void AddImage(ComplaintFormViewModel viewModel, string path)
        {
            viewModel.ImagesUploadedInBase64 = new List<ComplaintFormImageModel>(viewModel.ImagesUploadedInBase64)
            {
                new ComplaintFormImageModel { Base64Bytes = Convert.ToBase64String(File.ReadAllBytes(path)) }
            };
        }

        private void Print()
        {
            var viewModel = _views.Top;
            if (viewModel == null)
            {
                _output.WriteLine("(no screen is open)");
                return;
            }

            var type = viewModel.GetType();
            _output.WriteLine("== {0}: {1}", type.Name, type.GetProperty("Title").GetValue(viewModel));
            var commands = new List<string>();
            foreach (var property in type.GetProperties().Where(p => p.Name != "Title" && p.Name != "Errors"))
            {
                object value;
                try
                {
                    value = property.GetValue(viewModel);
                }
                catch (TargetInvocationException)
                {
                    continue;
                }
                if (value is IMvxCommand)
                {
                    commands.Add(property.Name);
                }
                else if (value != null && !(value is string && (string)value == string.Empty))
                {
                    _output.WriteLine("  {0}: {1}", property.Name, Describe(value));
                }
            }
            _output.WriteLine("  commands: " + string.Join(", ", commands));
        }

        private static string Describe(object value)
        {
            var list = value as IList;
            if (list != null)
            {
                return list.Count == 0
                    ? "(none)"
                    : string.Join(" | ", list.Cast<object>().Select((x, i) => IsSimple(x) ? Convert.ToString(x) : "[" + i + "] " + DescribeObject(x)));
            }
            return IsSimple(value) ? Convert.ToString(value) : DescribeObject(value);
        }

        private static bool IsSimple(object value)
        {
            var type = value.GetType();
            return type.IsPrimitive || type.IsEnum || value is string ||
                type.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(object);
        }

        private static string DescribeObject(object value)
        {
            return "{" + string.Join(", ", value.GetType().GetProperties()
                .Where(p => !(p.GetValue(value) is IMvxCommand))
                .Select(p => new { p.Name, Value = p.GetValue(value) })
                .Where(x => x.Value != null && Convert.ToString(x.Value) != string.Empty)
                .Select(x => x.Name + "=" + x.Value)) + "}";
        }
    }
}
