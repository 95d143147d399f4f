using UnityEngine;

[System.Serializable]
public class LevelAudio : MonoBehaviour{
	//  play bgm if a level has it
	public bool playBGM;
	public Music levelMusic;
	//  This turns on intensity uses
	public bool smartMusic = true;
	//  Multiply critter count in danger level algorithm
	
	//  Reduce/increase the weight
	public float critterWeight = 1.0f;
	//  This turns off sound fx for rooms with warning sfx
	public bool disableEffects;
	
	private int maxLives = 20;
	private bool gameMode;

	public virtual void Start (){
		
		//  should add check for missing gamestate for testing purposes
		if (ScriptDepot.gameState)
			maxLives = ScriptDepot.gameState.GetMaxLives();
		else
			maxLives=20;
		//  first time false could be the break
		gameMode = !ScriptDepot.theInterface.Demo();
		//  Really, if the level doesn't get music, we want to either 
		//  destroy the audiomanager reference or just cut off
		//  the audiomanager
		if(playBGM){
			ScriptDepot.audioManager.StartLevelMusic(levelMusic);
			//  Set the intensity to 0 to start
			ScriptDepot.audioManager.SetDangerMusic(0);
		}
		// Runs for every level, so a level without music still sets the effects switch.
		ScriptDepot.audioManager.DisableFX(disableEffects);
	}
	public virtual void UpdateDangerCues (int critterCount, float ramRatio, int lives){
		if (ScriptDepot.audioManager && gameMode && smartMusic){
			//  Musical mechanics
			//  maxLives and mp's only matter in game mode	
			//  Count down number of lives gone
			float intensity = 0;
			// Lost lives add up to 1; 5 of 20 lives left gives 0.75.
			intensity += 1.0f - ((lives+0.0f)/maxLives);
			
			//  Critter presence/count
			intensity+= 0.01f*(critterCount-10.0f)*critterWeight;
			
			//  Over-consumes ram
			if (ramRatio>0.8f)
				intensity += 2.0f * (ramRatio-0.8f);
			
			ScriptDepot.audioManager.SetDangerMusic(intensity);
		}
	}
}
