/// <summary>
/// Computes a 32-bit FNV-1a hash over UTF-16 chars; null yields 0.
/// </summary>
internal sealed class StringHash {
	internal static uint ComputeStringHash(string s) {
		uint hash = 0;
		if (s != null) {
			hash = 2166136261u;
			for (int i = 0; i < s.Length; i++) {
				hash = (s[i] ^ hash) * 16777619u;
			}
		}
		return hash;
	}
}
