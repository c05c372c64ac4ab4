/*
 * Console entry point that runs each [Fact] method of the assembly, ordered by type name, and
 * prints PASS or FAIL with the exception for each. Command-line arguments act as substring filters
 * on "Type.Method", and with none every test runs. The process exits with 0 only when nothing
 * failed.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// [Fact] の付いたメソッドを順に実行し、最後に「N passed, N failed」を出力する
    /// </summary>
    public static class Runner
    {
        [STAThread]
        public static int Main(string[] args)
        {
            int passed = 0, failed = 0;
            // A method runs if any argument is contained in its "Type.Method" name, for example
            // "ScreensTests.Lease" picks the lease tests.
            var tests = typeof(Runner).Assembly.GetTypes().OrderBy(t => t.FullName)
                .SelectMany(t => t.GetMethods().Where(m => m.GetCustomAttribute<FactAttribute>() != null).Select(m => new { t, m }))
                .Where(x => args.Length == 0 || args.Any(a => (x.t.Name + "." + x.m.Name).Contains(a)));
            foreach (var x in tests)
            {
                string name = x.t.Name + "." + x.m.Name;
                object target = null;
                try
                {
                    Ui.Reset();
                    // A new instance for each test, so the test class constructor sets up fresh
                    // state every time; it is disposed in finally even on failure.
                    target = x.m.IsStatic ? null : Activator.CreateInstance(x.t);
                    x.m.Invoke(target, null);
                    passed++;
                    Console.WriteLine("PASS " + name);
                }
                catch (Exception ex)
                {
                    failed++;
                    // Invoke wraps the test's own exception in TargetInvocationException, so the
                    // inner one is printed.
                    Console.WriteLine("FAIL " + name + "\n" + (ex is TargetInvocationException ? ex.InnerException : ex));
                }
                finally
                {
                    (target as IDisposable)?.Dispose();
                }
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            Console.Out.Flush();
            // 閉じた画面の後始末 (Mono の終了処理) で終了コードが変わらないよう、ここで終える
            Environment.Exit(failed == 0 ? 0 : 1);
            // Never reached, since Environment.Exit ends the process; it only gives the int method
            // a return.
            return 1;
        }
    }
}
