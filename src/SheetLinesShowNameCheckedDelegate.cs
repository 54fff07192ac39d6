/*
 * Declares a callback signature that takes no arguments and returns a bool to its invoker.
 */
namespace SellaTia.MapControl.Demo.Forms
{
	public delegate bool SheetLinesShowNameCheckedDelegate();
}
