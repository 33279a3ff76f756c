using System.Windows.Forms;

namespace k {
	public static class PABCSystem {
		public static char ChrAnsi(int c) {
			// No code-page conversion: the int becomes the UTF-16 unit of that value.
			char res = (char)c;

			return res;
		} // ChrAnsi
	} // static class PABCSystem
} // namespace k
