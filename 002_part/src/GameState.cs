/*
 * Tracks money, lives and score for one level, drives pause, win and loss, and animates the pause
 * indicator, the breach warning and the ambient light. Awake copies the starting values from the
 * tagged Level and registers the instance in ScriptDepot and in the static G. Start sends the
 * first figures to dashGUI or dashboard, depending on Global.mouse, and every later change is
 * pushed the same way. CritterEscape and the win check in Update both lead to GameOver, which
 * pauses, submits scores and notifies the interface, audio and stats.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class GameState : MonoBehaviour {
    
    static GameState () {
    }
    
    /// <summary>
    /// These starting values are overwritten in Awake from Level.
    /// </summary>
    private float money = 25F;
    private int lives = 20;
    private int maxLives = 20;
    private float score = 0F;
    
    /// <summary>
    /// Static so that other scripts can read it without a reference; Awake resets it so each level
    /// starts unpaused.
    /// </summary>
    public static bool paused = false;
    public bool over = false;
    public bool skipWinLose = false;
    public bool demoMode = false;
    private bool checkWin = false;
    public Texture dbsign;
    
    /// <summary>
    /// Denominator for every score fraction that is pushed or submitted.
    /// </summary>
    private float maxScore;
    private Level level;
    public static bool gameOver = false;
    private GUIX.DrawTexture dataBreach;
    public static GameState G;
    
    /// <summary>
    /// Applied only in CashReward; direct ChangeMoney calls are not scaled.
    /// </summary>
    private float mScale = 1F;
    public int diffValue = 0;
    
    private GUITexture pauseFlag;
    /// <summary>
    /// Generation counter: each PauseFlag call increments it, and a running fade stops once the
    /// counter no longer matches, so the latest call wins.
    /// </summary>
    private int pauseInd = 0;
    private float pauseAlph = 0F;
    
    private float fadeTime = 0.35F;
    
    private bool flashing = false;
    /// <summary>
    /// Number of flash cycles the breach warning runs for; it grows by one for each escape that
    /// happens during a flash.
    /// </summary>
    private float lim;
    /// <summary>
    /// Starts at -10 so that the first escape always sounds the alarm.
    /// </summary>
    private float lastAlarm = -10F;
    
    private bool rushEnabled = false;
    
    public virtual void Awake () {
        level = GameObject.FindWithTag("Level").GetComponent(typeof(Level)) as Level;
        ScriptDepot.gameState = this;
        
        paused = false;
        gameOver = false;
        maxLives = level.maxLives;
        lives = maxLives;
        money = level.money;
        skipWinLose = level.skipWinLose;
        demoMode = level.demoMode;
        mScale = level.moneyscale;
        
        dataBreach = new GUIX.DrawTexture();
        dataBreach.IsVisible = false;
        // A 150x150 rectangle centred horizontally, 25 pixels from the top; at a width of 1920 its
        // x is 885.
        dataBreach.Rect = new Rect(((Screen.width / 2F) - 75), 25F, 150F, 150F);
        dataBreach.Texture = dbsign;
        Color col = dataBreach.Color;
        col.a = 0F;
        dataBreach.Color = col;
        
        diffValue = PlayerPrefs.GetInt("Difficulty");
        
        // Statistics are tracked only when win and loss are in play.
        if(!skipWinLose) gameObject.AddComponent(typeof(StatsTracker));
        
        G = this;

    }
    
    public virtual void Start () {
        if (demoMode) return;
        if (level.submitScores) ScriptDepot.leaderboard.PrepareLeaderboard((ScriptDepot.level.levelName + "~") + diffValue);
        maxScore = ScriptDepot.waveManager.GetMaxScore();
        // Keeps score / maxScore from dividing by zero.
        if ((maxScore == 0)) maxScore = 1;
        if (Global.mouse)
        {
            ScriptDepot.dashGUI.PushScore((score / maxScore));
            ScriptDepot.dashGUI.PushLives(lives, maxLives);
            ScriptDepot.dashGUI.PushCache(money);
        }
        else
        {
            ScriptDepot.dashboard.PushScore((score / maxScore));
            ScriptDepot.dashboard.PushLives(lives);
            ScriptDepot.dashboard.PushCache(money);
        }
    }

    public virtual void Pause (bool p) {
        if (demoMode) return;
        // paused is updated even after game over, but the indicator, lights and panels below react
        // only while the game is running.
        paused = p;
        
        if(!gameOver)
        {
            StartCoroutine_Auto(PauseFlag(p));
            
            if (paused)
            {
                // Halves the ambient light over 0.25 s.
                StartCoroutine_Auto(DimLights(2F, 0.25F));
                
                if (Global.mouse)
                {
                    ScriptDepot.dashGUI.SlideOut();
                    ScriptDepot.theInterface.StartCoroutine_Auto(ScriptDepot.theInterface.StartPausePan());
                }
                
                if (ScriptDepot.tutorial) ScriptDepot.tutorial.HideTut();
            }
            else
            {
                StartCoroutine_Auto(RaiseLights(0.25F));
                
                if (Global.mouse)
                {
                    ScriptDepot.dashGUI.SlideIn();
                    ScriptDepot.theInterface.EndPausePan();
                }
                
                if (ScriptDepot.tutorial) ScriptDepot.tutorial.StartCoroutine_Auto(ScriptDepot.tutorial.ShowTut());
            }
        }
    }
    
    public virtual IEnumerator PauseFlag (bool pauseOn) {
        pauseInd++;

        // Captures this call's generation so the loops can tell whether a newer call has replaced
        // it.
        int tPause = pauseInd;
        
        if (pauseOn)
        {
            if (!pauseFlag)
            {
                pauseAlph = 0F;
                GameObject tmp = new GameObject("Pause Indicator");
                pauseFlag = tmp.AddComponent(typeof(GUITexture)) as GUITexture;
                float alph = 0F;
                Color col = pauseFlag.color;
                col.a = alph;
                pauseFlag.color = col;
                pauseFlag.texture = Global.pauseGfx;
                // Sizes the texture to 400x200 pixels at any resolution and places it centred,
                // three quarters of the way up the screen.
                pauseFlag.transform.localScale = new Vector3((400F / Screen.width), (200F / Screen.height), 0F);
                pauseFlag.transform.localPosition = new Vector3(0.5F, 0.75F, 100F);
            }
            
            float startOn = pauseAlph;
            float endOn = 0.5F;
            // The fade time scales with the alpha left to cover: from 0 to 0.5 takes 0.5 * 0.35 =
            // 0.175 s, and from 0.2 takes 0.105 s.
            float timerOn = (0.5F - startOn) * fadeTime;
            float tOn = 0F;
            while((tOn < 1F) && (pauseInd == tPause))
            {
                tOn += (Time.deltaTime / timerOn);
                pauseAlph = MathS.Lerp(startOn, endOn, tOn);
                float alph = pauseAlph;
                Color col = pauseFlag.color;
                col.a = alph;
                pauseFlag.color = col;
                yield return null;
            }
            
        }
        else
        {
            if(pauseFlag)
            {
                float startOff = pauseAlph;
                float endOff = 0F;
                // Fading out from 0.5 takes 0.175 s, in proportion to the current alpha.
                float timerOff = pauseAlph * fadeTime;
                float tOff = 0F;
                while((tOff < 1F) && (pauseInd == tPause))
                {
                    tOff += (Time.deltaTime / timerOff);
                    pauseAlph = MathS.Lerp(startOff, endOff, tOff);
                    float alph = pauseAlph;
                    Color col = pauseFlag.color;
                    col.a = alph;
                    pauseFlag.color = col;
                    yield return null;
                }
                
            }
        }
    }
    
    public virtual float GetMoney () {
        return money;
    }
    
    public virtual int GetLives () {
        return lives;
    }
    
    public virtual int GetMaxLives () {
        return maxLives;
    }
    
    public virtual float GetMaxScore () {
        return maxScore;
    }
    
    public virtual string GetScorePercent () {
        return (score / maxScore).ToString("P2");
    }
    
    public virtual Level GetLevel () {
        return level;
    }
    
    public virtual void CashReward (float amt) {
        // Example: a reward of 10 with a moneyscale of 1.5 adds 15.
        amt *= mScale;
        ChangeMoney(amt);
    }
    
    public virtual void ChangeMoney (float by) {
        if (demoMode) return;
        money += by;
        if (Global.mouse) ScriptDepot.dashGUI.PushCache(money);
        else ScriptDepot.dashboard.PushCache(money);
    }
    
    public virtual void ChangeScore (float by) {
        if (demoMode) return;
        score += by;
        if (Global.mouse) ScriptDepot.dashGUI.PushScore((score / maxScore));
        else ScriptDepot.dashboard.PushScore((score / maxScore));
    }
    
    public virtual void Buy (Stuff thing) {
        // Charges the cost of stuffModels[0], not of the current model.
        ChangeMoney((-1F * thing.stuffModels[0].cost));
    }
    
    public virtual void Upgrade (Stuff thing) {
        ChangeMoney((-1F * thing.GetUpgradeCost()));
    }
    
    public virtual void SellThis (Stuff thing) {
        // The refund is the sell value of the current model.
        ChangeMoney(thing.currentModel.sell);
    }
    
    public virtual void CritterEscape (bool boss) {
        
        if (!skipWinLose) {
            // Once the game is over, escapes no longer cost lives.
            if(gameOver) return;
            ScriptDepot.theInterface.ShakeCam();
            lives -= 1;
            // A boss costs two lives, so lives can drop below zero; 1 life minus a boss gives -1,
            // which still ends the game as a loss.
            if (boss) lives -= 1;
            if (Global.mouse) 
                ScriptDepot.dashGUI.PushLives(lives, maxLives);
            else ScriptDepot.dashboard.PushLives(lives);
            
            if ((lives <= 0))
                GameOver(false);
            else
                StartCoroutine_Auto(FlashBreach());
        }
    }
    
    public virtual IEnumerator FlashBreach () {
        //alarm
        if((lastAlarm + 4.5F) < Time.time)
        {
            // The alarm sounds at most once every 4.5 seconds, while each escape still extends the
            // flash.
            ScriptDepot.audioManager.Alarm();
            lastAlarm = Time.time; 
        }
        
        // A flash that is already running takes in the new escape as one more cycle, rather than
        // starting a second coroutine.
        if (flashing) { 
            lim += 1F;
            yield break;
        }
        
        lim = 1F;
        flashing = true;
        float timer = 1.5F;
        float t = 0F;
        dataBreach.IsVisible = true;
        while (t < lim) {
            // Pausing cuts the flash short and fades it from its current alpha to zero over 0.15
            // s.
            if(paused) break;
            t += (Time.deltaTime / timer);
            // t rises by 1 every 1.5 s, so each cycle lasts 1.5 s and alpha peaks at 1 when t =
            // 0.25 and reaches 0 when t = 0.75.
            float alft = (0.5F + (0.5F * Mathf.Sin((t * 2F) * Mathf.PI)));
            Color col = dataBreach.Color;
            col.a = alft;
            dataBreach.Color = col;
            yield return null;
        }
        if (paused) {
            float start = dataBreach.Color.a;
            float end = 0;
            t = 0;
            timer = 0.15F;
            while(t < 1){
                t += Time.deltaTime / timer;
                float alf = MathS.Lerp(start, end, t);
                Color col = dataBreach.Color;
                col.a = alf;
                dataBreach.Color = col;
                yield return null;
            }
        }
        dataBreach.IsVisible = false;
        flashing = false;
    }
    
    public virtual void OnGUI () {
        dataBreach.Draw();
    }
    
    public virtual void CheckWin () {
        checkWin = true;
    }
    
    public virtual void Update () {
        if (!skipWinLose) {
            // CheckWin arms this test, and the game is won on the first frame with no object
            // tagged Critter.
            if (checkWin && !gameOver) {
                GameObject[] critters = GameObject.FindGameObjectsWithTag("Critter");
                if ((critters.Length == 0)) {
                    checkWin = false;
                    GameOver(true);
                }
            }
        }
        
        //god mode
        if ((Application.isEditor && Input.GetKeyDown(KeyCode.RightShift))) ChangeMoney(1000F);
    }

    public virtual void EnableRushAch () {
        rushEnabled = true;
    }
    
    public virtual void GameOver (bool win) {
        
        gameOver = true;
        // gameOver is set before this call, so Pause skips the pause indicator, dimming and panel
        // changes at the end of a game.
        Pause(true);
        if (Global.mouse) ScriptDepot.dashGUI.SlideOut();
        
        // The score is sent as a fraction scaled to 100000, so 45% of the maximum becomes 45000;
        // the key is the level name, "~" and the difficulty, as in "Level1~2".
        if (level.submitScores && SteamAM.AM.scoreSubmit) ((MonoBehaviour)ScriptDepot.leaderboard).StartCoroutine_Auto(ScriptDepot.leaderboard.SubmitScore(((int)((score / maxScore) * 100000F)), ((ScriptDepot.level.levelName + "~") + diffValue), ScriptDepot.waveManager.CurPacket(), 
            ScriptDepot.waveManager.numPackets, win));
        
        // A win with no lives left takes neither branch, and only stats is told.
        if (win && lives > 0) {
            if(ScriptDepot.achMon)
            {
                ScriptDepot.achMon.RegisterWin();
                LobbyNode.RecordWin(level.levelName);
            }
            
            if(rushEnabled && SteamAM.AM)
            {
                if(diffValue == 4) SteamAM.AM.CompleteAchievement(19);
                SteamAM.AM.CompleteAchievement(18);
            }
                
            ScriptDepot.theInterface.StartCoroutine_Auto(ScriptDepot.theInterface.GameOverPan(false));
            
            ScriptDepot.audioManager.GameOver(true);
            ScriptDepot.theInterface.GameOver();
        }
        else if (!win) {
            ScriptDepot.waveManager.GameLoss();
            ScriptDepot.audioManager.GameOver(false);
            
            ScriptDepot.theInterface.StartCoroutine_Auto(ScriptDepot.theInterface.GameOverPan(true));
            
            // On a loss the light dims to a quarter of the level value over 5 seconds.
            StartCoroutine_Auto(DimLights(4F, 5F));
            ScriptDepot.theInterface.GameOver();
        }
        
        ScriptDepot.stats.GameOver(win, GetScorePercent());
    }
    
    public virtual IEnumerator DimLights (float amt, float time) {
        // A dim is ignored while one is flagged; RaiseLights clears dimming, which ends a running
        // dim at its next check, and the same holds the other way round.
        if (dimming) yield break;
        undimming = false;
        float start = level.lightLevel;
        // Example: with a light level of 0.6 and amt 2, the light ends at 0.3.
        float end = level.lightLevel / amt;
        float timer = time;
        float t = 0F;
        dimming = true;
        while (t < 1F && dimming && !undimming) {
            t += Time.deltaTime / timer;
            lLevel = MathS.Lerp(start, end, t);
            RenderSettings.ambientLight = new Color(lLevel, lLevel, lLevel, 1F);
            yield return null;
        }
    }
    
    public virtual IEnumerator RaiseLights (float time) {
        if (undimming) yield break;
        dimming = false;
        // Starts from the last value written, so a partial dim is reversed from where it stopped.
        float start = lLevel;
        float end = level.lightLevel;
        float timer = time;
        float t = 0F;
        undimming = true;
        while (t < 1F && !dimming && undimming) {
            t += Time.deltaTime / timer;
            lLevel = MathS.Lerp(start, end, t);
            RenderSettings.ambientLight = new Color(lLevel, lLevel, lLevel, 1F);
            yield return null;
        }
    }
    
    private bool dimming;
    private bool undimming;
    /// <summary>
    /// The ambient level last written by either light coroutine.
    /// </summary>
    private float lLevel;
    
    public static bool Demo () {
        // Static shortcut that reads demoMode from the instance in ScriptDepot.
        return ScriptDepot.gameState.demoMode;
    }
    
    public virtual float Version () {
        return 0.3F;
    }
    
    public virtual void Main () {
    }
}
