// Stand-in for the controller runtime's Eclr types, which the runtime that loads the driver hands in.
namespace Eclr
{
	public abstract class DcgNonGeneric
	{
		public abstract bool Prolog(object o);
		public abstract void Change(object o);
		public abstract void Epilog(object o);
	}

	public class IOGroup
	{
	}
}
