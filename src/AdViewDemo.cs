/*
 * Keeps one ad controller alive across scenes, starts SuperSDK with this object's name, and shows
 * interstitial, banner and rewarded ads on request. Each SDK callback receives JSON, stores its
 * "result" in the matching field, and reads and logs "state" only when result is 1. Each Show
 * method without arguments calls the SDK only when its field is 1, 2 or 3, so a field still at its
 * default 0 blocks that ad.
 */
using com.apptutti.ad;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public class AdViewDemo : MonoBehaviour {
	public  static AdViewDemo instance; //脚本实例化
	public int  InterVal;//插屏
	public int BannerVal;//banner
	public int RewardedVal;//激励视频

	private void Awake()
	{
		DontDestroyOnLoad(gameObject); //让当前GameObject,内的组件 和游戏逻辑 都不销毁.   需有防止重复实例化的操作
		//防止重复实例化的操作
		if (instance == null)
		{
			instance = this;
		}
		else
		{
			// A later copy destroys itself, so the first instance stays the one in use.
			Destroy(gameObject);
		}
	}
// Use this for initialization
void Start () {
		//初始化sdk
		SuperSDK.getInstance().initAd(transform.name);
	}
	


	//插屏广告回调
	private void FzInertADResult(string json)
    {
		JsonData data = JsonMapper.ToObject(json);
		// Any result other than 1 is logged as a failure without reading "state".
		bool isShow = (int)(data["result"]) == 1;
		InterVal = (int)(data["result"]);//1 广告全部填充  2 广告库存全部为空 3 网络异常
		if (!isShow)
		{
			Debug.Log("show inert fail");

		}
		else
		{
			string state = (string)(data["state"]);
			Debug.Log("show inert :" + state);
		}
	}

	//激励广告回调
	private void FzVideoADResult(string json)
    {
		JsonData data = JsonMapper.ToObject(json);
		bool isShow = (int)(data["result"]) == 1;
		RewardedVal = (int)(data["result"]);//1 广告全部填充  2 广告库存全部为空 3 网络异常
		if (!isShow)
		{
			Debug.Log("show video fail");

		}
		else
		{
			string state = (string)(data["state"]);
			Debug.Log("show video :" + state);
		}
	}

	//Banner
	private void FzBannerADResult(string json)
	{
		JsonData data = JsonMapper.ToObject(json);
		bool isShow = (int)(data["result"]) == 1;
		BannerVal = (int)(data["result"]);//展示是否成功
		if (!isShow)
		{
			Debug.Log("show banner fail");

		}
		else
		{
			string state = (string)(data["state"]);
			Debug.Log("show banner :" + state);
		}
	}



	// Update is called once per frame
	void Update () {
		
	}

	public void ShowInterStitialAd()
	{
		if (InterVal == 1 || InterVal == 2 || InterVal == 3)
		{
			SuperSDK.getInstance().instl(transform.name);
		}
	}
	/// <summary>
	/// Passes the type straight to the SDK and skips the InterVal check.
	/// </summary>
	public void ShowInterStitialAd(int type)
	{
		SuperSDK.getInstance().instl(type);
	}
	public void ShowBannerAd()
	{
		if (BannerVal == 1 || BannerVal == 2 || BannerVal == 3)
		{
			SuperSDK.getInstance().banner(transform.name);
		}
	}
	public void ShowRewardedVideo()
	{
		if (RewardedVal == 1 || RewardedVal == 2 || RewardedVal == 3)
		{
			SuperSDK.getInstance().video(transform.name);
		}
		
	}
}
