using UnityEngine;

public class EveryplayScript : MonoBehaviour {

	public bool isRecordSupport;
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// isRecordSupport is only ever set to true here; a later false callback leaves it true.
	/// </summary>
	public void OnReadyForRecording(bool enabled){
		if (enabled) {
			// Everyplay recording is supported on this device
			isRecordSupport = true;
			print ("record supported");
		} else {
			// Everyplay recording is not supported on this device
			print ("no record supported");
		}
	}

	public void startRecord(){
	}

	public void stopRecord(){
	}

	public void pausedRecord(){
	}

	public void resumeRecord(){
	}

	public void replayRecord(){
	}

	public void shareRecord(){
	}
}
