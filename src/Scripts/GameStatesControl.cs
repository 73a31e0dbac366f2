/*
 * Drives timed, inspector-configured scene sequences from one persistent singleton. Each sequence
 * entry is a struct listing eight waits with actions between them: animator states, sound effects
 * through SoundManager, deactivating and activating GameObjects, and an optional asynchronous
 * level load. StartSequencer runs the entries whose GameObjectName matches a name and then calls
 * GuiManager.Manager.SetTimetrue. StartSequencerLoadLevelName first checks GameManager's player
 * lives, then runs every load-level entry against the level name it is given. Most waits use
 * unscaled real time, so sequences keep running while Time.timeScale is zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using pseudoSinCos;

/// <summary>
/// Both sequence lists live on the singleton instance, and both coroutines read them through
/// _manager, so entries configured on a duplicate instance that Awake destroys are never used.
/// </summary>
public class GameStatesControl : MonoBehaviour {

	/// <summary>
	/// Set by Awake on the first instance, or lazily by the Manager getter. Every coroutine reads
	/// its sequence lists through this field.
	/// </summary>
	private static GameStatesControl _manager;

    /// <summary>
    /// Activated by StartSequencerLoadLevelNameAction when the player has zero or fewer lives.
    /// Nothing in this class deactivates it again.
    /// </summary>
    public GameObject Nomorelives;



	/// <summary>
	/// Entries are matched by GameObjectName. Several entries with the same name all run, one after
	/// another in list order.
	/// </summary>
	public List<Sequencer> _sequencer = new List<Sequencer>();


	/// <summary>
	/// Every entry in this list runs, in order, on each StartSequencerLoadLevelName call. No entry
	/// is filtered by name.
	/// </summary>
	public List<SequencerLoadLevelName> Sequencerloadlevelname = new List<SequencerLoadLevelName>(); 


	/// <summary>
	/// Returns the instance Awake registered. If the getter is read before any Awake has run, it
	/// searches the loaded scenes for an instance instead.
	/// </summary>
	public static GameStatesControl Manager {
		get {
			if (_manager == null)
			{
				_manager = (GameStatesControl)FindObjectOfType(typeof(GameStatesControl));
				
				// Marking the found instance persistent here matches what Awake does, so a lazily
				// found manager also survives level loads.
				DontDestroyOnLoad(_manager.gameObject);
			}
			
			return _manager;
		}
	}


    /// <summary>
    /// Singleton setup. The first instance to wake registers itself and persists across loads. Any
    /// later instance, for example one in a newly loaded scene that also contains this component,
    /// destroys its whole GameObject rather than only the component.
    /// </summary>
    void Awake()
    {
        if (_manager == null)
        {
            _manager = this;
            DontDestroyOnLoad(this);
            
        }
        else if (this != _manager)
        {
            Destroy(this.gameObject);
        }
    }


	/// <summary>
	/// The coroutine runs on the instance this is called on, but the iterator reads the manager's
	/// list. The call returns at once, and the sequence then plays out over the following frames.
	/// </summary>
	public void StartSequencer (string name)
	{
		StartCoroutine(_manager.StartSequencerAction(name));
	}

	/// <summary>
	/// The name is used as the level to load, not to select entries. The coroutine also checks
	/// lives before doing anything.
	/// </summary>
	public void StartSequencerLoadLevelName (string name)
	{
		StartCoroutine(_manager.StartSequencerLoadLevelNameAction(name));
	}

	/// <summary>
	/// Plays every entry whose GameObjectName equals name through a fixed order of steps: wait 1,
	/// first animation and sound, wait 2, transition-in animation and clip, wait 3, deactivate
	/// objects, wait 4, optional level load, wait 5, activate objects, wait 6, transition-out
	/// animation and clip, wait 7, last animation and sound, and the final wait. The entry is read
	/// again from the list at every step, so inspector edits made while a sequence runs affect its
	/// later steps.
	/// </summary>
	IEnumerator StartSequencerAction(string name)
	{
		// The list Count is checked again on each pass, and non-matching entries are skipped, each
		// at the cost of one frame (see the yield at the loop end).
		for (int i=0; i < _manager._sequencer.Count; i++) {
			if (_manager._sequencer [i].GameObjectName == name) {
			
					// Waits of 0 or less cost exactly one frame instead. For example,
					// TimeToStartSequence = 1.5 pauses about 1.5 real seconds, while 0 moves on
					// after the next frame. Because of this fallback, every step costs at least
					// one frame.
					if (_manager._sequencer [i].TimeToStartSequence > 0) {
						yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartSequence));
				

					} else {
				
						yield return null;
					}

					// Uses UnityEngine.Object truth testing, so an unassigned or destroyed
					// Animator counts as false. The step then costs a frame instead of playing.
					if (_manager._sequencer [i].FirstAnimator == false) {
						yield return null;

					} else {
						_manager._sequencer [i].FirstAnimator.Play (_manager._sequencer [i].FirsAnimationStateName);
						
					}
					
					if (_manager._sequencer [i].FirstAnimationSoundClip == false) {

						yield return null;
					

					} else {

						// Volume, pitch and loop come from the entry, and a zero volume or pitch
						// is passed through as configured.
						SoundManager.Manager.PlayFx(_manager._sequencer[i].FirstAnimationSoundClip,_manager._sequencer[i].FirstAnimationSoundClipVolume,_manager._sequencer[i].FirstAnimationSoundClipPitch,_manager._sequencer[i].FirstAnimationSoundClipLoop);

					}


					if (_manager._sequencer [i].TimeToStartSecondAction > 0) {
						yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartSecondAction));
						
					} else {
						yield return null;
					}
				
					if (_manager._sequencer [i].TranstionInAnimator== false) {
						yield return null;

					} else {
					_manager._sequencer [i].TranstionInAnimator.Play (_manager._sequencer [i].TransitionInAnimationStateName);
					
					}
					
					if (_manager._sequencer [i].TransitionInMusicClip == false) {
						yield return null;

					} else {

						   SoundManager.Manager.PlayFx(_manager._sequencer[i].TransitionInMusicClip,_manager._sequencer[i].TransitionInMusicClipVolume,_manager._sequencer[i].TransitionInMusicClipPitch,_manager._sequencer[i].TransitionInMusicClipLoop);


					
					}


                    if (_manager._sequencer[i].TimeToStartThirdAction > 0)
                    {
                        yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartThirdAction));
                        
                    }
                    else
                    {
                        yield return null;
                    }
					

					// Objects are switched off before the optional level load, and the ones in
					// GameObjectActive are switched on only after wait 5.
					for (int j =0; j < _manager._sequencer[i].GameObjectInactive.Count;j++){
                        _manager._sequencer[i].GameObjectInactive[j].SetActive(false);
						
					}

				if (_manager._sequencer [i].TimeToStartFourthAction > 0) {
					yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartFourthAction));
					
				} else {
					yield return null;
				}



					// LoadLevelAsync is started but not awaited. Because this object survives
					// loads, the coroutine keeps running its later steps while the new level loads
					// and after it replaces the scene.
					if (_manager._sequencer [i].Loadlevel == true) {
					Application.LoadLevelAsync (_manager._sequencer [i].Levelname);
					} 

					else 
					{
					yield return null;
					}


				if (_manager._sequencer [i].TimeToStartFifthAction > 0) {
					yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartFifthAction));
					
				} else {
					yield return null;
				}

					// An empty GameObjectActive list skips straight to wait 6.
					for (int k  =0; k < _manager._sequencer[i].GameObjectActive.Count;k++){
					_manager._sequencer[i].GameObjectActive[k].SetActive(true);
						
					}

				if (_manager._sequencer [i].TimeToStartSixthAction > 0) {
					yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartSixthAction));
					
				} else {
					yield return null;
				}

					if (_manager._sequencer [i].TranstionOutAnimator == false) {
					yield return null;

					} else {
						_manager._sequencer [i].TranstionOutAnimator.Play (_manager._sequencer [i].TransitionOutAnimationStateName);
					
					}
					
						if (_manager._sequencer [i].TransitionOutMusicClip == false) 
								{
								yield return null;
				 
						} else {


						SoundManager.Manager.PlayFx(_manager._sequencer[i].TransitionOutMusicClip,_manager._sequencer[i].TransitionOutMusicClipVolume,_manager._sequencer[i].TransitionOutMusicClipPitch,_manager._sequencer[i].TransitionOutMusicClipLoop);


					}

				if (_manager._sequencer [i].TimeToStartSeventhAction > 0) {
					yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartSeventhAction));
					
				} else {
					yield return null;
				}

				if (_manager._sequencer [i].LastAnimator == false) {
					yield return null;
					
				} else {
					_manager._sequencer [i].LastAnimator.Play (_manager._sequencer [i].LastAnimationStateName);
					
				}

				if (_manager._sequencer [i].LastAnimationSoundClip == false) {
					yield return null;
				} else {
					SoundManager.Manager.PlayFx(_manager._sequencer [i].LastAnimationSoundClip,_manager._sequencer [i].LastAnimationSoundClipVolume,
					                            _manager._sequencer [i].LastAnimationSoundClipPitch,_manager._sequencer [i].LastAnimationSoundClipLoop);
					                            }

					// The final wait has no frame fallback. With 0 or less, WaitForRealTime
					// finishes without waiting for any time to pass.
					yield return StartCoroutine(WaitForRealTime(_manager._sequencer [i].TimeToStartEightAction));

                    // Runs once per matching entry, after that entry's whole sequence has
                    // finished. Only this coroutine calls it; the load-level coroutine does not.
                    GuiManager.Manager.SetTimetrue ();

			}
			// Runs for every list entry, matched or not. A list of 10 entries therefore takes at
			// least 10 frames even when none matches.
			yield return null;
		
		}
		}
	
	/// <summary>
	/// Same step order as StartSequencerAction, with two differences: entries are not matched by
	/// name, and the level loaded is the name argument rather than the entry's Levelname. The lives
	/// check happens once, at the start, so later changes in lives do not stop the entries that are
	/// already running.
	/// </summary>
	IEnumerator StartSequencerLoadLevelNameAction(string name)
	{

        // With one or more lives, the configured entries play. Otherwise nothing in either list
        // runs and only the Nomorelives object is shown.
        if (GameManager.Manager.PlayerCurrentLives >= 1)
        {

            // Entries run strictly one after another. An entry with Loadlevel set starts a load of
            // the same level each time it is reached.
            for (int i = 0; i < _manager.Sequencerloadlevelname.Count; i++) {



                // As in StartSequencerAction, a wait of 0 or less costs one frame.
                if (_manager.Sequencerloadlevelname [i].TimeToStartSequence > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartSequence));
                } else {
                    yield return null;
                }

                if (_manager.Sequencerloadlevelname [i].FirstAnimator == false) {
                    yield return null;

                } else {
                    _manager.Sequencerloadlevelname [i].FirstAnimator.Play (_manager.Sequencerloadlevelname [i].FirsAnimationStateName);

                }

                if (_manager.Sequencerloadlevelname [i].FirstAnimationSoundClip == false) {

                    yield return null;


                } else {

                    SoundManager.Manager.PlayFx (_manager.Sequencerloadlevelname [i].FirstAnimationSoundClip, _manager.Sequencerloadlevelname [i].FirstAnimationSoundClipVolume, 
                        _manager.Sequencerloadlevelname [i].FirstAnimationSoundClipPitch, _manager.Sequencerloadlevelname [i].FirstAnimationSoundClipLoop);

                }



                if (_manager.Sequencerloadlevelname [i].TimeToStartSecondAction > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartSecondAction));

                } else {
                    yield return null;
                }

                if (_manager.Sequencerloadlevelname [i].TranstionInAnimator == false) {
                    yield return null;

                } else {
                    _manager.Sequencerloadlevelname [i].TranstionInAnimator.Play (_manager.Sequencerloadlevelname [i].TransitionInAnimationStateName);

                }

                if (_manager.Sequencerloadlevelname [i].TransitionInMusicClip == false) {
                    yield return null;

                } 
                else 
                {
                    SoundManager.Manager.PlayFx (_manager.Sequencerloadlevelname [i].TransitionInMusicClip,_manager.Sequencerloadlevelname [i].TransitionInMusicClipVolume,
                        _manager.Sequencerloadlevelname [i].TransitionInMusicClipPitch,_manager.Sequencerloadlevelname [i].TransitionInMusicClipLoop); 

                }


                if (_manager.Sequencerloadlevelname [i].TimeToStartThirdAction > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartThirdAction));

                } else {
                    yield return null;
                }
                

                for (int j = 0; j < _manager.Sequencerloadlevelname [i].GameObjectInactive.Count; j++) {
                    _manager.Sequencerloadlevelname [i].GameObjectInactive [j].SetActive (false);

                }

                if (_manager.Sequencerloadlevelname [i].TimeToStartFourthAction > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartFourthAction));

                } else {
                    yield return null;
                }



                if (_manager.Sequencerloadlevelname [i].Loadlevel == true) {
                    // The level comes from the caller, so one configured entry can lead to any
                    // level.
                    Application.LoadLevelAsync (name);
                } else {
                    yield return null;
                }


                if (_manager.Sequencerloadlevelname [i].TimeToStartFifthAction > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartFifthAction));

                } else {
                    yield return null;
                }

                for (int k = 0; k < _manager.Sequencerloadlevelname [i].GameObjectActive.Count; k++) {
                    _manager.Sequencerloadlevelname [i].GameObjectActive [k].SetActive (true);

                }

                if (_manager.Sequencerloadlevelname [i].TimeToStartSixthAction > 0) {
                    yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartSixthAction));

                } else {
                    yield return null;
                }

                if (_manager.Sequencerloadlevelname [i].TranstionOutAnimator == false) {
                    yield return null;

                } else {
                    _manager.Sequencerloadlevelname [i].TranstionOutAnimator.Play (_manager.Sequencerloadlevelname [i].TransitionOutAnimationStateName);

                }

                if (_manager.Sequencerloadlevelname [i].TransitionOutMusicClip == false) {
                    yield return null;

                } else {


                    SoundManager.Manager.PlayFx (_manager.Sequencerloadlevelname [i].TransitionOutMusicClip,_manager.Sequencerloadlevelname [i].TransitionOutMusicClipVolume,
                        _manager.Sequencerloadlevelname [i].TransitionOutMusicClipPitch,_manager.Sequencerloadlevelname [i].TransitionOutMusicClipLoop); 


                    

                }

                if (_manager.Sequencerloadlevelname[i].TimeToStartSeventhAction > 0)
                {
                    yield return StartCoroutine(WaitForRealTime(_manager.Sequencerloadlevelname[i].TimeToStartSeventhAction));

                }
                else
                {
                    yield return null;
                }

                if (_manager.Sequencerloadlevelname [i].LastAnimator == false) {
                    yield return null;

                } else {
                    _manager.Sequencerloadlevelname [i].LastAnimator.Play (_manager.Sequencerloadlevelname [i].LastAnimationStateName);

                }

                if (_manager.Sequencerloadlevelname [i].LastAnimationSoundClip == false) {
                    yield return null;
                } else {
                    SoundManager.Manager.PlayFx(_manager.Sequencerloadlevelname [i].LastAnimationSoundClip,_manager.Sequencerloadlevelname [i].LastAnimationSoundClipVolume,
                        _manager.Sequencerloadlevelname [i].LastAnimationSoundClipPitch,_manager.Sequencerloadlevelname [i].LastAnimationSoundClipLoop);
                }

                // As in the name-matched sequence, the final wait has no one-frame fallback.
                yield return StartCoroutine (WaitForRealTime (_manager.Sequencerloadlevelname [i].TimeToStartEightAction));



                // Adds one frame between consecutive entries.
                yield return null;

            }

        }
        else if (GameManager.Manager.PlayerCurrentLives <= 0)
        {
            // Only reached with zero or fewer lives. The object stays active until other code
            // turns it off.
            Nomorelives.SetActive(true);
        }

    }


	/// <summary>
	/// Pauses for time seconds of real time, ignoring Time.timeScale. Started at
	/// realtimeSinceStartup 10.0 with time 2, it yields each frame until the clock reaches 12.0.
	/// With time 0 or less it ends without yielding.
	/// </summary>
	public static IEnumerator WaitForRealTime(float time)
	{
		while (true) {
			float pauseEndTime = Time.realtimeSinceStartup + time;
			while (Time.realtimeSinceStartup < pauseEndTime) {
				yield return null;
			}
			// The break makes the outer loop run once. This is the only difference from
			// WaitForRealTimeRepeat.
			break;
		}
	}

    /// <summary>
    /// Repeats a real-time wait forever and never finishes. A coroutine that yields on it never
    /// resumes, so it has to be stopped from outside, for example with StopCoroutine or by
    /// destroying the object that runs it.
    /// </summary>
    public static IEnumerator WaitForRealTimeRepeat(float time)
    {
        while (true)
        {
            float pauseEndTime = Time.realtimeSinceStartup + time;
            while (Time.realtimeSinceStartup < pauseEndTime)
            {
                yield return null;
            }
        }
    }

    /// <summary>
    /// Same as WaitForRealTime but measured in scaled Time.time. While Time.timeScale is 0,
    /// Time.time does not advance, so the wait does not end until the game is unpaused.
    /// </summary>
    public static IEnumerator WaitForDeltaTimeStop(float time)
    {
        while (true)
        {
            float pauseEndTime = Time.time + time;
            while (Time.time < pauseEndTime)
            {
                yield return null;
            }
            break;
        }
    }

    /// <summary>
    /// Scaled-time version of WaitForRealTimeRepeat. It never finishes and pauses along with
    /// Time.timeScale.
    /// </summary>
    public static IEnumerator WaitForDeltaTimeRepeat(float time)
    {
        while (true)
        {
            float pauseEndTime = Time.time + time;
            while (Time.time < pauseEndTime)
            {
                yield return null;
            }
        }
    }

	/// <summary>
	/// Application.Quit is ignored in the Unity Editor and only closes a built player.
	/// </summary>
	public void ExitGame()
	{
		Application.Quit();
		
	}
	/// <summary>
	/// One serialized, inspector-editable sequence for StartSequencer. Its fields follow the order
	/// in which the coroutine uses them. Range attributes only limit the inspector sliders, not
	/// values set from code.
	/// </summary>
	[System.Serializable]
	public struct Sequencer{
				

		/// <summary>
		/// StartSequencer compares this string to its argument with exact, case-sensitive string
		/// equality.
		/// </summary>
		[Header("Panel List")]
		[Space (2)]
		[Tooltip ("GameObject Name For Function Call")]
		public string GameObjectName;



		[Header("Use Timer Independent or Not of TimeScale")]
		[Space (4)]
		public bool Timescale;

		/// <summary>
		/// Real seconds before the first animation. The coroutine does not read the Timescale flag
		/// above, and it always waits in unscaled time.
		/// </summary>
		[Range (0.0f, 100f)]
		[Header ("Firs Wait Time Before Start Sequence of Actions")]
		public float TimeToStartSequence;


		/// <summary>
		/// Played with Animator.Play using FirsAnimationStateName. If this is left empty, the step
		/// costs one frame.
		/// </summary>
		[Header ("First Animation After Sequence Start")]
		[Space (2)]
		public Animator FirstAnimator;
		public string FirsAnimationStateName;
		/// <summary>
		/// Played through SoundManager.Manager.PlayFx together with the volume, pitch and loop
		/// fields that follow it. If it is left empty, the step costs one frame.
		/// </summary>
		public AudioClip FirstAnimationSoundClip;
		public float FirstAnimationSoundClipVolume;
		public float FirstAnimationSoundClipPitch;
		public bool FirstAnimationSoundClipLoop;




		/// <summary>
		/// Real-time gap between the first animation and the transition-in animation and clip.
		/// </summary>
		[Header ("Second Wait Time Before Next Action:Fade IN of Scene or Level Transition")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSecondAction;


		[Header ("Transition Fade IN Animations")]
		[Tooltip ("GameObject That Contains The Animator For IN Transitions")]
		[Space (2)]
		public Animator TranstionInAnimator; 
		[Tooltip ("Mechanic State Name of The Transition Animation")]
		public string TransitionInAnimationStateName;
		[Space (1)]
		public AudioClip TransitionInMusicClip; 
		public float TransitionInMusicClipVolume;
		public float TransitionInMusicClipPitch;
		public bool TransitionInMusicClipLoop;
		[Space (2)]
		bool _audioFadeOut;
		[Space (2)]
		public AudioClip TransitionFadeInMusicClip; 
		public float TransitionFadeInMusicClipVolume;
		public float TransitionFadeInMusicClipPitch;
		public bool TransitionFadeInMusicClipLoop;
		


		/// <summary>
		/// Real-time gap before the GameObjectInactive list is switched off.
		/// </summary>
		[Header ("Third Wait Time Before Next Action:Deactivate GameObjects)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartThirdAction;

		[Header ("List of GameObjects to set Inactive")]
		[Space (2)]
        public List<GameObject> GameObjectInactive;




		/// <summary>
		/// Real-time gap before the optional level load.
		/// </summary>
		[Header ("Fourth Wait Time Before Next Action : Load Level (asinc loading fake) ")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartFourthAction;

		/// <summary>
		/// When set, LoadLevelAsync is started with Levelname. When clear, the step only costs a
		/// frame.
		/// </summary>
		[Header ("Level Load")]
		[Space (2)]
		[Tooltip ("Want To Load Level? Check : YES Unchek : NO")]
		public bool Loadlevel;
		public bool LoadlevelFromFunctionCall;
		[Tooltip ("Name Of The Level To Load")]
		public string Levelname;
		public string Levelnamereference;




		[Header ("Fifth Wait Time Before Next Action:Activate GameObjects)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartFifthAction;

		[Header ("List of GameObjects to set Active")]
		[Space (2)]
        public List<GameObject> GameObjectActive;

		/// <summary>
		/// Real-time gap between activating objects and the transition-out animation and clip.
		/// </summary>
		[Header ("Sixth  Wait Time Before Next Action:Fade Out of Scene or Level Transition)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSixthAction;

		[Space (2)]
		[Tooltip ("GameObject That Contains The Animator For OUT Transitions")]
		public Animator TranstionOutAnimator; 
		[Tooltip ("Mechanic State Name of The Transition Animation")]
		public string TransitionOutAnimationStateName;
		[Space (1)]
		public AudioClip TransitionOutMusicClip;
		public float TransitionOutMusicClipVolume;
		public float TransitionOutMusicClipPitch;
		public bool TransitionOutMusicClipLoop;
		[Space (2)]
		bool AudioFadeOUT ;
		[Space (2)]
		public AudioClip TransitionFadeOutMusicFile;
		public float TransitionFadeOutMusicFileVolume;
		public float TransitionFadeOutMusicFilePitch;
		public bool TransitionFadeOutMusicFileLoop;


			
		

		/// <summary>
		/// Real-time gap before the last animation and sound.
		/// </summary>
		[Header ("Seventh  Wait Time Before Next Action:Fade Out of Scene or Level Transition)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSeventhAction;

		[Header ("Last Animation Before Sequence End")]
		[Space (2)]
		public Animator LastAnimator;
		public string LastAnimationStateName;
		public AudioClip LastAnimationSoundClip;
		public  float LastAnimationSoundClipVolume;
		public float LastAnimationSoundClipPitch;
		public bool LastAnimationSoundClipLoop;
		/// <summary>
		/// Final real-time wait before SetTimetrue. Unlike the other waits, 0 here does not add a
		/// frame.
		/// </summary>
		[Range (0.0f, 100f)]
		public float TimeToStartEightAction;


		public float Timescalevalue;
		
	}
		


	/// <summary>
	/// Same layout as Sequencer, used by StartSequencerLoadLevelName. The coroutine runs these
	/// entries without matching GameObjectName, and it takes the level to load from its argument.
	/// </summary>
	[System.Serializable]
	public struct SequencerLoadLevelName{


		[Header("Panel List")]
		[Space (2)]
		[Tooltip ("GameObject Name For Function Call")]
		public string GameObjectName;



		[Header("Use Timer Independent or Not of TimeScale")]
		[Space (4)]
		public bool Timescale;

		/// <summary>
		/// Real seconds before the first animation, with a one-frame fallback for 0 or less.
		/// </summary>
		[Range (0.0f, 100f)]
		[Header ("Firs Wait Time Before Start Sequence of Actions")]
		public float TimeToStartSequence;


		[Header ("First Animation After Sequence Start")]
		[Space (2)]
		public Animator FirstAnimator;
		public string FirsAnimationStateName;
		public AudioClip FirstAnimationSoundClip;
		public float FirstAnimationSoundClipVolume;
		public float FirstAnimationSoundClipPitch;
		public bool FirstAnimationSoundClipLoop;




		[Header ("Second Wait Time Before Next Action:Fade IN of Scene or Level Transition")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSecondAction;


		[Header ("Transition Fade IN Animations")]
		[Tooltip ("GameObject That Contains The Animator For IN Transitions")]
		[Space (2)]
		public Animator TranstionInAnimator; 
		[Tooltip ("Mechanic State Name of The Transition Animation")]
		public string TransitionInAnimationStateName;
		[Space (1)]
		public AudioClip TransitionInMusicClip; 
		public float TransitionInMusicClipVolume;
		public float TransitionInMusicClipPitch;
		public bool TransitionInMusicClipLoop;
		[Space (2)]
		bool _audioFadeOut;
		[Space (2)]
		public AudioClip TransitionFadeInMusicClip; 
		public float TransitionFadeInMusicClipVolume;
		public float TransitionFadeInMusicClipPitch;
		public bool TransitionFadeInMusicClipLoop;



		[Header ("Third Wait Time Before Next Action:Deactivate GameObjects)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartThirdAction;

		/// <summary>
		/// These objects are switched off before the level load is started.
		/// </summary>
		[Header ("List of GameObjects to set Inactive")]
		[Space (2)]
        public List<GameObject> GameObjectInactive;




		[Header ("Fourth Wait Time Before Next Action : Load Level (asinc loading fake) ")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartFourthAction;

		/// <summary>
		/// When set, the level named by the StartSequencerLoadLevelName argument is loaded
		/// asynchronously, and the coroutine carries on to the later steps without waiting for the
		/// load.
		/// </summary>
		[Header ("Level Load")]
		[Space (2)]
		[Tooltip ("Want To Load Level? Check : YES Unchek : NO")]
		public bool Loadlevel;
		public bool LoadlevelFromFunctionCall;
		[Tooltip ("Name Of The Level To Load")]
		public string Levelname;
		public string Levelnamereference;




		[Header ("Fifth Wait Time Before Next Action:Activate GameObjects)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartFifthAction;

		/// <summary>
		/// These objects are switched on after wait 5, which may be after the asynchronous load has
		/// already replaced the scene.
		/// </summary>
		[Header ("List of GameObjects to set Active")]
		[Space (2)]
        public List<GameObject> GameObjectActive;

		[Header ("Sixth  Wait Time Before Next Action:Fade Out of Scene or Level Transition)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSixthAction;

		[Space (2)]
		[Tooltip ("GameObject That Contains The Animator For OUT Transitions")]
		public Animator TranstionOutAnimator; 
		[Tooltip ("Mechanic State Name of The Transition Animation")]
		public string TransitionOutAnimationStateName;
		[Space (1)]
		public AudioClip TransitionOutMusicClip;
		public float TransitionOutMusicClipVolume;
		public float TransitionOutMusicClipPitch;
		public bool TransitionOutMusicClipLoop;
		[Space (2)]
		bool AudioFadeOUT ;
		[Space (2)]
		public AudioClip TransitionFadeOutMusicFile;
		public float TransitionFadeOutMusicFileVolume;
		public float TransitionFadeOutMusicFilePitch;
		public bool TransitionFadeOutMusicFileLoop;




		[Header ("Seventh  Wait Time Before Next Action:Fade Out of Scene or Level Transition)")]
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartSeventhAction;

		[Header ("Last Animation Before Sequence End")]
		[Space (2)]
		public Animator LastAnimator;
		public string LastAnimationStateName;
		public AudioClip LastAnimationSoundClip;
		public  float LastAnimationSoundClipVolume;
		public float LastAnimationSoundClipPitch;
		public bool LastAnimationSoundClipLoop;
		/// <summary>
		/// Final real-time wait of the entry. It is followed by one extra frame before the next
		/// entry starts.
		/// </summary>
		[Space (4)]
		[Range (0.0f, 100f)]
		public float TimeToStartEightAction;


		public float Timescalevalue;

	}
}
