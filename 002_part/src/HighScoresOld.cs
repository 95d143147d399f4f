using System;
using Boo.Lang.Runtime;

[Serializable]
public class HighScoresOld : UnityEngine.MonoBehaviour
{
	UnityScript.Lang.Array LevelScores;
	float gameVersion;
	GameState game;

	System.Collections.Hashtable scores;	// looks up score lists by level name string
	string[] defaultNames;

	// Serialization of highscores for pref
	string d1;
	string d2;
	
	/// <summary>
	/// d1 separates parts inside a score key and d2 separates level names in the "Levels" list;
	/// level or player names holding either character would confuse the saved layout.
	/// </summary>
	public HighScoresOld() {
	    scores = new System.Collections.Hashtable( );
	    d1 = "~";
	    d2 = "^";
	}
	
	public virtual void Start() {
		// With no GameState in the scene this object only survives the scene change and loads
		// nothing; scores load once a GameState is found, here or after a later scene load.
		UnityEngine.GameObject test = UnityEngine.GameObject.FindWithTag( "GameState");
		if ( !test )
			UnityEngine.Object.DontDestroyOnLoad( gameObject );
		else {
			game = ( GameState)test.GetComponent( typeof( GameState ) );
			gameVersion = game.Version( );
			GenerateDefaultNames( );
			
			// Scores are wiped whenever the stored version is missing or older than the running
			// game, so raising Version() discards every saved table.
			if ( !UnityEngine.PlayerPrefs.HasKey( "Version" ) || !( UnityEngine.PlayerPrefs.GetFloat( "Version" ) >= gameVersion ) )
				ClearAllScores( ); // new score pref is initialized to gameVersion
			LoadAllScores( );
		}
	}
	
	private void OnLevelWasLoaded( int level ) {
		// Retry the lookup in each new scene until a GameState has been found once.
		if ( (object)game == null )
			Start( );
	}
	
	public virtual void GenerateDefaultNames() {
	    defaultNames = ( (string[])( new UnityScript.Lang.Array( new object[]{ "Lady_Adder", "Chukßaßßy1822", "Türing", "J-v-N-man", "Kurt G¨del", "Auntie Kythera", "ENIAC Magee", "CRAYfish", "Colossus", "Glengarry Gray Goo" }) ).ToBuiltin( typeof( string ) ) );
	}
	
	public virtual void ClearAllScores() {
    	UnityEngine.PlayerPrefs.DeleteAll( );
    	UnityEngine.PlayerPrefs.SetFloat( "Version", gameVersion );
    	UnityEngine.PlayerPrefs.SetString( "Levels", d2 );
	}
	
	public virtual System.Collections.ArrayList DefaultScoreList( string forLevel ) {
	   // return top ten defaults for level
	   GenerateDefaultNames( );
	   System.Collections.ArrayList defaultList = new System.Collections.ArrayList( );
       // Ten defaults run from 100000 down by 10000, so slot 0 holds 100000 and slot 9 holds
       // 10000; defaultNames must hold at least ten names.
       for ( int i = 0; i < 10; i++ ) {
           Score newScore = new Score( );
           newScore.playerName = defaultNames[ i ];
           newScore.score = 100000-(10000*i);
           newScore.time = 600;
           newScore.level = forLevel;
           newScore.check = GenerateCheck( forLevel, newScore.playerName, newScore.score, newScore.time );
           defaultList.Add( newScore );
       }
       return defaultList;
	}
	
	public virtual object GetMinScore( string forLevel ) {
	   System.Collections.ArrayList thisLevel = ((System.Collections.ArrayList)RuntimeServices.Coerce( GetScores( forLevel), typeof( System.Collections.ArrayList)));
	   // makes some assumptions about the score list being sorted
	   thisLevel.Sort();
	   // Assumes at least one entry; GetScores supplies ten defaults for an unknown level, so the
	   // list is not empty here.
	   return   thisLevel[ ( thisLevel.Count - 1 ) ];
	}

	public virtual object GetScores(string forLevel) {
	   // find the score list for forlevel or create a new default list and return that
	   object result;
       if (scores.ContainsKey(forLevel))
            result = scores[ forLevel ];/* score list for level exists*/ 
            else {
            	System.Collections.ArrayList newLevel = DefaultScoreList( forLevel );
				scores.Add( forLevel, newLevel );
				// A level seen for the first time is saved at once with defaults, which also adds
				// its name to the "Levels" list.
				SaveScores( forLevel );
				result = newLevel;
		}
		return result;
	}

	public virtual void LoadAllScores() {
	   // loads all the scores from PlayerPrefs.
	   // Then adds them into the scores table, keyed by level;
	   int dFlt = 0;
		if ( UnityEngine.PlayerPrefs.HasKey( "Levels" ) ) {
			// The level list has the form "^a^b^", so splitting on '^' yields empty entries at the
			// ends, which the loop below skips.
			string[] levelKeys = UnityEngine.PlayerPrefs.GetString( "Levels").Split(d2[0]);
			// go through all levels
			foreach( string l in levelKeys )
				if ( l != string.Empty ) {
					// go through each level's scores
					System.Collections.ArrayList newList = new System.Collections.ArrayList( );
					for ( int s =0; s < 10; s++ ) {
						Score newScore = new Score( );
						// if a Score exists for this level at this place
						if (  UnityEngine.PlayerPrefs.HasKey( l+d1+"score"+d1+s ) ) {
							newScore.score = UnityEngine.PlayerPrefs.GetInt( l+d1+"score"+d1+s );
							newScore.playerName = UnityEngine.PlayerPrefs.GetString( l+d1+"name"+d1+s );
							newScore.time = UnityEngine.PlayerPrefs.GetInt( l+d1+"time"+d1+s );
							newScore.check = UnityEngine.PlayerPrefs.GetInt( l+d1+"check"+d1+s );
							newScore.level = l;
							newScore.valid = ConfirmCheck( newScore.check, newScore.level, newScore.playerName, newScore.score, newScore.time );
							// check integrity, ignore scores that fail
							if ( newScore.valid )
								// add to in-memory list
								newList.Add( newScore );
							else {
								// we kick out invalid scores 
								newScore.score = (int)dFlt;
								// A failed check keeps the slot with the default name, zero score
								// and zero time, so the list always has ten entries after loading.
								newScore.playerName = defaultNames[s];
								newScore.time = (int)dFlt;
								newScore.level = l;
								newList.Add( newScore );
							}
						} else {
							// blank slates for levels with no scores get default treatment
							newScore.score = (int)dFlt;
							newScore.playerName = defaultNames[s];
							newScore.time = (int)dFlt;
							newScore.level = l;
							newList.Add( newScore );
						}
					}
                    // Sorting relies on Score's own ordering; GetMinScore reads the last element
                    // as the lowest entry.
                    newList.Sort( );
				    // add to in-memory scores list
				    if ( scores.ContainsKey( l ) )
				        scores[ (object)l ] = newList;
				    else
						    scores.Add( (object)l, newList );
				    // Writing back right after loading rewrites the checks, so slots replaced
				    // above become valid entries on the next load.
				    SaveScores( l );
			}
		}
		
	}	
	
	public virtual void SaveScores( string forLevel ) {
		// Searching with delimiters on both sides keeps level "a" from matching inside "ab"; this
		// depends on the list always starting with d2, as ClearAllScores sets it.
		if ( !UnityEngine.PlayerPrefs.GetString ( "Levels").Contains( d2 + forLevel + d2 ) )
		    UnityEngine.PlayerPrefs.SetString( "Levels", UnityEngine.PlayerPrefs.GetString( "Levels" ) + forLevel + d2 );
		    
		// Slots past the end of the stored list are filled from the defaults, so exactly ten slots
		// per level are always written.
		UnityScript.Lang.Array scoreList = ( (UnityScript.Lang.Array)RuntimeServices.Coerce( scores[ forLevel ], typeof( UnityScript.Lang.Array ) ) );
		// limit to 10 top scores
		System.Collections.ArrayList defaultScores = DefaultScoreList( forLevel );
		for ( int i = 0; i < 10; i++ ) {
			// check if index is valid. If not substitute index of defaults
			if ( i < scoreList.Count ) {
				UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"score"+d1+i, ( (System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "score" ), typeof( int ) ) ).ToInt32( null ) );
			    UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"time"+d1+i,  ( (System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "time" ) , typeof( int ) ) ).ToInt32( null )   );
			    UnityEngine.PlayerPrefs.SetString( forLevel+d1+"name"+d1+i, (string)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "playerName" ) , typeof( string ) ) );
				UnityEngine.PlayerPrefs.SetString( forLevel+d1+"level"+d1+i, forLevel );
				UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"check"+d1+i, GenerateCheck( forLevel, (string)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "playerName" ), typeof( string ) ) , ((System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "score" ), typeof( int ) ) ).ToInt32( null ), ((System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( scoreList[ i ], "time" ), typeof( int ) ) ).ToInt32( null )));
			} else {
				UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"score"+d1+i, ( (System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "score" ), typeof( int ) ) ).ToInt32( null ) );
			    UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"time"+d1+i,  ( (System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "time" ) , typeof( int ) ) ).ToInt32( null )   );
			    UnityEngine.PlayerPrefs.SetString( forLevel+d1+"name"+d1+i, ( (string)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "playerName" ) , typeof( string ) ) ) );
				UnityEngine.PlayerPrefs.SetString( forLevel+d1+"level"+d1+i, forLevel );
				UnityEngine.PlayerPrefs.SetInt( forLevel+d1+"check"+d1+i, GenerateCheck( forLevel, (string)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "playerName" ), typeof( string ) ) , ((System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "score" ), typeof( int ) ) ).ToInt32( null ), ((System.IConvertible)RuntimeServices.Coerce( UnityScript.Lang.UnityRuntimeServices.GetProperty( defaultScores[ i ], "time" ), typeof( int ) ) ).ToInt32( null )));
			} 
	    }
	}
	
	/// <summary>
	/// The result depends on name, level, time and score, so editing any stored field without
	/// rewriting the check makes ConfirmCheck fail on the next load.
	/// </summary>
	public virtual int GenerateCheck( string forLevel, string plName, int score, int time ) {
		// Do some binary sillyness 
		char[] plarr = plName.ToCharArray( );
		int sum;
		sum = default( int );
        int[] primes;
		primes = new int[]{2, 3, 5, 7, 11, 13, 17, 19, 23, 23};
		
	    int scount = 0;
		foreach ( char c in plarr ) {
			// Characters are weighted by a cycling prime, so index 10 reuses the weight of index
			// 0; sum is an int and may wrap, which still gives the same value on every run.
			sum += primes[ (int)( scount % primes.Length ) ] * (int)( c.GetHashCode( ) );
			sum += 1;
			scount++;
		}
		plarr = forLevel.ToCharArray( );
		scount = 0;
		foreach ( char c in plarr ) {
			sum += primes[ (int)( scount % primes.Length ) ] * (int)( c.GetHashCode( ) );
			sum += 1;
			scount++;
		}
		sum += time * 103 % 829;
		sum += score * 107 % 887;
		// The remainder keeps the sign of sum, so a wrapped negative sum gives a negative check in
		// the range -7906 to 7906.
		return (int)( sum % 7907 );
	}
	
	public virtual bool ConfirmCheck( int check1, string forLevel, string plName, int score, int time ) {
      int check2 = GenerateCheck( forLevel, plName, score, time );
      return  check1 == check2;
	}
	
	public virtual void SubmitScore( string forLevel, string pname, int sc, int time ) {
	    Score newScore = new Score( );
	    newScore.playerName = pname;
	    newScore.level = forLevel;
	    newScore.time = time;
	    newScore.score = sc;
	    newScore.check = GenerateCheck( forLevel, pname, sc, time );
	    ( (System.Collections.ArrayList)RuntimeServices.Coerce( GetScores( forLevel ), typeof( System.Collections.ArrayList ) ) ).Add( newScore );
	    UnityScript.Lang.UnityRuntimeServices.Invoke( scores[ forLevel ], "Sort", new object[]{  }, typeof( UnityEngine.MonoBehaviour ) );
	    object count = UnityScript.Lang.UnityRuntimeServices.GetProperty( scores[ forLevel ], "Count" ) ;
	    // Count is read once before removing; each RemoveAt shifts later items down, so this loop
	    // skips every other item past ten.
	    for(System.Int32 temp=10; temp < ((System.IConvertible) count).ToInt32( null ); temp++)
	    {
	       UnityScript.Lang.UnityRuntimeServices.Invoke( scores[ forLevel ], "RemoveAt", new object[]{ temp }, typeof( UnityEngine.MonoBehaviour ) );
	    }
	}	

	public virtual void Main() {
	}


	
	/* Some key legend documentation
	Level keys take the form levelName ~ keyname ~ Score number

	keynames, where the number denotes that particular Score:

	score  		:			Saves the int (score)
	time		:			Saves the int (time)
	name		:			Saves the string (playerName)
	level		: 			Saves the string (levelName)
	check		: 			Saves the int (checksum)
	*/
}
