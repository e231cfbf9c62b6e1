// Stand-in for the namespace SOLROTIA.FrameWork.Common.Extensions: 004 imports it but calls nothing from it,
// so it holds one empty type that lets the import resolve.
namespace SOLROTIA.FrameWork.Common.Extensions
{
	public static class CommonExtensions
	{
	}
}
