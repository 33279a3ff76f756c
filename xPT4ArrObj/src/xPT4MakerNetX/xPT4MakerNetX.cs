/*
 * Static wrappers that pass random-number, task-selection and width calls straight to pt,
 * unchanged.
 */
namespace xPT4MakerNetX {
	public class xPT4MakerNetX {
		public static int Random(int a, int b) {
			int res = pt.TaskRandom(a,b);

			return res;
		} // Random

		public static void UseTask(string group, int number, string topic) {
			pt.UseTask(group, number, topic);
		} // UseTask

		public static void SetWidth(int w) {
			pt.SetWidth(w);
		} // SetWidth
	} // class xPT4MakerNetX
} // namespace xPT4MakerNetX
