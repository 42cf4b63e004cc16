// Stand-in for the UnityScript.Lang script runtime library, which can't be had here: only the member
// that src/ calls.
namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object GetProperty(object target, string name)
		{
			return target.GetType().GetProperty(name).GetValue(target);
		}
	}
}
