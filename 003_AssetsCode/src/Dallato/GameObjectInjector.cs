namespace Dallato
{
	/**
		* Injector of a prefab that is used as a plain GameObject, with no component bound to it.
		*/
	public class GameObjectInjector : Injector
	{
	}
}
