// Stands in for the fastJSON library, imported by ShopInfoMMData.cs but unused: the namespace only has to exist.
namespace fastJSON
{
	internal class Placeholder { }
}
