// Stand-in for C1.C1DataExtender: the data view set component and its views.
using System.ComponentModel;

namespace C1.C1DataExtender
{
	public class C1DataViewSet : Component
	{
	}
}
