// Stand-in for Microsoft.VisualBasic.Information.IsNothing, the one member WebForm1 calls:
// Mono on Debian has no Microsoft.VisualBasic.dll, and the NuGet package of that name lacks Information.
namespace Microsoft.VisualBasic {
    public static class Information {
        public static bool IsNothing(object Expression) {
            return Expression == null;
        }
    }
}
