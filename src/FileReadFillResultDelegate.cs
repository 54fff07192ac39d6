/*
 * Declares a callback signature that takes a list of Geometry values and returns nothing.
 */
using System.Collections.Generic;
using AZMap.CommonTypes;

namespace SellaTia.MapControl.Demo.Forms
{
	public delegate void FileReadFillResultDelegate(List<Geometry> geos);
}
