// Stand-in for the ad SDK, an ad service not rebuilt here: it shows no ads, sends no callbacks and logs each call.
using UnityEngine;

namespace com.apptutti.ad
{
	public class SuperSDK
	{
		static SuperSDK instance = new SuperSDK();

		public static SuperSDK getInstance()
		{
			return instance;
		}

		public void initAd(string name)
		{
			Debug.Log("initAd " + name);
		}

		public void instl(string name)
		{
			Debug.Log("instl " + name);
		}

		public void instl(int type)
		{
			Debug.Log("instl " + type);
		}

		public void banner(string name)
		{
			Debug.Log("banner " + name);
		}

		public void video(string name)
		{
			Debug.Log("video " + name);
		}
	}
}
