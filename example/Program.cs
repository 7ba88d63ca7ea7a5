// Plays the business program that loads the parts as COM classes and calls them late-bound:
//   ExampleHost <ProgId or full class name> <Member> [args...] [-- <Member> [args...]]...
// A member that is a property takes one argument and is set; a method is called and its result
// printed (strings as they are, objects as JSON). "@file" reads an argument from a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: ExampleHost <ProgId or class> <Member> [args...] [-- <Member> [args...]]...");
            return 2;
        }
        var type = FindType(args[0]);
        if (type == null)
        {
            Console.Error.WriteLine("No class with ProgId or name " + args[0]);
            return 2;
        }
        var instance = Activator.CreateInstance(type);
        var call = new List<string>();
        foreach (var arg in args.Skip(1).Concat(new[] { "--" }))
        {
            if (arg != "--") { call.Add(arg.StartsWith("@") ? File.ReadAllText(arg.Substring(1)) : arg); continue; }
            if (call.Count == 0) continue;
            try { Invoke(instance, call[0], call.Skip(1).ToArray()); }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
            call.Clear();
        }
        return 0;
    }

    static Type FindType(string name)
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        var types = Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe"))
            .SelectMany(f => { try { return Assembly.LoadFrom(f).GetTypes(); } catch { return new Type[0]; } });
        return types.FirstOrDefault(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == name)
            ?? types.FirstOrDefault(t => t.FullName == name);
    }

    static void Invoke(object instance, string member, string[] args)
    {
        var type = instance.GetType();
        var property = type.GetProperty(member);
        if (property != null && property.CanWrite && args.Length == 1)
        {
            property.SetValue(instance, Convert(args[0], property.PropertyType));
            return;
        }
        var candidates = type.GetMethods().Where(m => m.Name == member
            && args.Length <= m.GetParameters().Length && args.Length >= m.GetParameters().Count(p => !p.IsOptional))
            .OrderBy(m => m.GetParameters().Length).ToList();
        if (candidates.Count == 0) throw new MissingMethodException(type.FullName, member + " with " + args.Length + " argument(s)");
        // The first overload whose parameters take the arguments (a class-typed one needs JSON).
        for (int c = 0; ; c++)
        {
            var method = candidates[c];
            object[] values;
            try { values = method.GetParameters().Select((p, i) => i < args.Length ? Convert(args[i], p.ParameterType) : p.DefaultValue).ToArray(); }
            catch (Exception) when (c + 1 < candidates.Count) { continue; }
            var result = method.Invoke(instance, values);
            if (method.ReturnType != typeof(void)) Console.WriteLine(result as string ?? JsonConvert.SerializeObject(result, Formatting.Indented));
            return;
        }
    }

    static object Convert(string value, Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(string)) return value;
        if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        return JsonConvert.DeserializeObject(value, type);
    }
}
