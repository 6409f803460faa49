/*
 * Builds C# source for a table class from a text template, compiles it in memory, and returns an
 * instance of the compiled type named MyResult, or null when compilation fails.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BravoRix.Tools
{
	internal class GeneratorClass
	{
		private static string fieldName = "";

		private static string commentText = "";

		private static string methodCode = "";

		private static StringBuilder sb = new StringBuilder();

		public static object GeneratorTableClass(string[] tableInfo)
		{
			sb = new StringBuilder();
			object result = null;
			sb.AppendLine(ConfigData.classStr);
			// tableInfo is read in pairs. The first item fills !langname!, and the part of the
			// second before '=' fills !name! and !memname!, both lowercased: {"Name", "id=1"}
			// gives "name" and "id". An odd length makes tableInfo[i + 1] throw.
			for (int i = 0; i < tableInfo.Length; i += 2)
			{
				string text = new string(ConfigData.classStr1.ToArray());
				string lower = tableInfo[i].ToLower();
				string lower2 = tableInfo[i + 1].Split('=')[0].ToLower();
				string value = text.Replace("!name!", lower2);
				value = value.Replace("!langname!", lower);
				value = value.Replace("!memname!", lower2);
				value = value.Replace("!commen!", "");
				sb.AppendLine(value);
			}
			sb.AppendLine("}}");
            sb.AppendLine("return Table;");
			Microsoft.CSharp.CSharpCodeProvider cSharpCodeProvider = new Microsoft.CSharp.CSharpCodeProvider();
			System.CodeDom.Compiler.ICodeCompiler codeCompiler = cSharpCodeProvider.CreateCompiler();
			System.CodeDom.Compiler.CompilerParameters compilerParameters = new System.CodeDom.Compiler.CompilerParameters();
			compilerParameters.ReferencedAssemblies.Add("System.dll");
			compilerParameters.ReferencedAssemblies.Add("System.Data.dll");
			// Referencing the running application's assembly lets the generated code use its
			// types.
			compilerParameters.ReferencedAssemblies.Add(Assembly.GetEntryAssembly().Location);
			compilerParameters.GenerateExecutable = false;
			compilerParameters.GenerateInMemory = true;
			System.Diagnostics.Debug.WriteLine(sb.ToString());
			System.CodeDom.Compiler.CompilerResults compilerResults = codeCompiler.CompileAssemblyFromSource(compilerParameters, sb.ToString());
			if (compilerResults.Errors.HasErrors)
			{
				Console.WriteLine("编译出错：");
                foreach (System.CodeDom.Compiler.CompilerError error in compilerResults.Errors)
                {
				    Console.WriteLine(error.ErrorText);
                }
            }
			else
			{
				Assembly compiledAssembly = compilerResults.CompiledAssembly;
				// CreateInstance returns null if the compiled assembly has no type of that name.
				result = compiledAssembly.CreateInstance("MyResult");
				Console.WriteLine(result);
			}
			return result;
		}
	}
}
