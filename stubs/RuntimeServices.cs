// Stand-in for UnityScript's runtime helper (Boo.Lang.Runtime), not the real one: only the joins the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
		public static string op_Addition(object lhs, string rhs) => lhs + rhs;
		public static string op_Addition(string lhs, string rhs) => lhs + rhs;
	}
}
