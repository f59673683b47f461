/*
 * Picks the account controller for the running build from PlatformHelper.Main. Both Zenvalor
 * platforms share one controller, Android and Bazaar share the Google controller, and any other
 * platform gets the editor controller.
 */
using Assets.Code;
using UnityEngine;

public class AccountsControllersFactory
{
	public static AccountController Create(Platform platform, Game game)
	{
		switch (PlatformHelper.Main)
		{
			case Platform.ZenvalorIOS:
				return new ZenvalorAccountController(game);
			case Platform.ZenvalorAndroid:
				return new ZenvalorAccountController(game);
			case Platform.Android:
				return new GoogleAccountController(game);
			case Platform.iOS:
                return new IOSAccountController(game);
            case Platform.Bazaar:
                return new GoogleAccountController(game);
            default:
				return new EditorAccountController(game);
		}
	}
}
