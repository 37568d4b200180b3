// Stands in for the security_agent library, imported by ShopInfoQHData.cs but unused: the namespace only has to exist.
namespace security_agent
{
	internal class Placeholder { }
}
