/*
 * The splash scene sets the frame rate, applies the sound preference and works out screen ratios
 * against a 1920 by 1080 layout. It then loads PreloadScene after 1.1 seconds.
 */
using UnityEngine;

public class Welcome : MonoBehaviour {
	private float timeUpdate = 0;
	public AudioSource sound;
	private float timeInterval = 1.1f;
	
	void Awake()
	{	
		Application.targetFrameRate = 50;
		
		if(Payment.IsRIAChannel()){
				RIA.instance.RequestWIFIPassport(null, null);	
		}
		
		// Sound defaults to on; a stored 0 disables this source.
		int soundOn = PlayerPrefs.GetInt("sound_switch", 1);
		if(soundOn == 0){
			sound.enabled = false;
		}
	}

	void Start () 
	{
		UMengConstant.CheckFirstLaunch();
		
		// Screens wider than 16:9 scale height: 2400x1080 gives ratioHeight 0.8. Narrower screens
		// scale width: 1920x1440 gives ratioWidth 0.75.
		if(1080.0f / Screen.height > 1920.0f / Screen.width)
		{
			Constant.ratioWidth = 1.0f;
			Constant.ratioHeight = 1920.0f * Screen.height / (1080.0f * Screen.width);
			Constant.ratioChanged = Constant.ratioHeight;
		}
		else
		{
			Constant.ratioWidth = 1080.0f * Screen.width / (1920.0f * Screen.height);
			Constant.ratioHeight = 1.0f;
			Constant.ratioChanged = Constant.ratioWidth;
		}
		
	}
	
	// Update is called once per frame
	void Update () 
	{
        timeUpdate += Time.deltaTime;
		
		if(timeUpdate > timeInterval)
        {
			Application.LoadLevel("PreloadScene");
		}
	}
}
