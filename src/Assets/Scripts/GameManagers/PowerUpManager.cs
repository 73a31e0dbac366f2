/*
 * Turns power-up request flags into timed effects in a Unity scene. The public bools on the single
 * PowerUpManager are checked every frame in LateUpdate while Couroutineon is true, and each true
 * bool starts its coroutine through StartPower. StartPower keeps at most one coroutine per
 * power-up name alive. Most coroutines first play a one-second intro when the matching GameManager
 * item flag is set: a sound, Time.timeScale 0.8, and for most a panel animation. They then apply
 * their effect to Ball, player or GamePlayStatus state and clear the bool, and timed effects are
 * undone after a wait.
 */
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using UnityEngine;

/// <summary>
/// Each power-up pairs a request bool with its tuning values. The coroutine clears the bool, not
/// LateUpdate, so a bool left true after its coroutine ends starts it again on the next frame.
/// </summary>
public class PowerUpManager : MonoBehaviour
{
    // instance static variable to create a singleton
    private static PowerUpManager _manager;

    /// <summary>
    /// Power ups.
    /// </summary>
    /// To save state

    #region saveStatePowerUps

    public bool Couroutineon;
    // the power ups whose coroutine runs, so that LateUpdate starts each one once
    private readonly HashSet<string> _runningPowers = new HashSet<string>();

    #endregion


    #region Player Power Ups

    /// <summary>
    /// While Couroutineon is true, each of these bools makes LateUpdate start the matching
    /// coroutine, which then clears it.
    /// </summary>
    public bool Paracaidas;
    public bool Salvavidas;
    public bool Superpixkel;
    public bool dolphinnet;
    /// <summary>
    /// Instantiated by Dolphinnet and destroyed by it 15 scaled seconds later.
    /// </summary>
    public GameObject dolphinnetprefab;

    #endregion

    #region Balls

    public bool Fireball;
    /// <summary>
    /// Seconds FireballDress stays on. WaitForSeconds counts scaled time, so this lasts longer in
    /// real time whenever Time.timeScale is below 1.
    /// </summary>
    public float Fireballtimer = 7.0f;

    public bool Multiball;
    /// <summary>
    /// MultiBall instantiates this twice for each pass of its loop.
    /// </summary>
    public GameObject Multiballprefab;
    /// <summary>
    /// Holds only the last ball MultiBall spawned, because each of its two spawns overwrites it.
    /// </summary>
    public GameObject Tempball;

    public bool Bigball;
    /// <summary>
    /// Scale applied to Ball.Manager.balltween for Bigballtimer seconds.
    /// </summary>
    public Vector3 BigballBigsize = new Vector3(0.09f, 0.09f, 0.09f);
    /// <summary>
    /// Used as the restore size only when no balltween exists as BigBall starts.
    /// </summary>
    public Vector3 BigballNormalsize = new Vector3(0.02f, 0.02f, 0.02f);
    public float Bigballtimer = 10.0f;

    public bool Fastball;
    /// <summary>
    /// Written to Ball.Manager.ballInitialForce for Fastballtimer seconds.
    /// </summary>
    public float Fastballspeed = 6;
    /// <summary>
    /// Written back afterwards. It is a fixed value, not the force the ball had before.
    /// </summary>
    public float Fastballnormal = 3;
    public float Fastballtimer = 7.0f;

    public bool Slowball;
    /// <summary>
    /// Written to the same ballInitialForce field that FastBall uses. Slowballnormal is written
    /// back afterwards.
    /// </summary>
    public float Slowballspeed = 1;
    public float Slowballnormal = 3;
    public float Slowballtimer = 7.0f;

    public bool Smallball;
    /// <summary>
    /// Mirror of the Bigball values: 0.01 for ten seconds, with 0.02 as the restore size when no
    /// balltween exists at start.
    /// </summary>
    public Vector3 SmallballSmallsize = new Vector3(0.01f, 0.01f, 0.01f);
    public Vector3 SmallballNormalsize = new Vector3(0.02f, 0.02f, 0.02f);
    public float Smallballtimer = 10.0f;

    public bool HoldBall;
    public bool ShootingBall;

    #endregion

    #region Boats

    public bool Largeboat;

    public bool Smallboat;

    public bool Fastboat;
    /// <summary>
    /// FastBoat writes this to both player velocity fields for Fastboattimer seconds. It then
    /// restores the values it captured at its start.
    /// </summary>
    public float Fastboatspeed = 5;
    public float Fastboatnormal = 2.8f;
    public float Fastboattimer = 7.0f;

    public bool Slowboat;
    /// <summary>
    /// Same use as Fastboatspeed, applied by SlowBoat.
    /// </summary>
    public float Slowboatspeed = 1;
    public float Slowboatnormal = 2.8f;
    public float Slowboattimer = 7.0f;

    /// <summary>
    /// These coroutines keep the flag true for five scaled seconds after the optional intro before
    /// clearing it.
    /// </summary>
    public bool ShieldBoat;
    public bool MoreEnergy;

    #endregion

    #region Watch

    /// <summary>
    /// TimePlus adds 30 to GamePlayStatus.Manager.Clock and TimeMinus subtracts 15, each only when
    /// its item flag is set. TimeStop stays true for five seconds.
    /// </summary>
    public bool TimePlus;
    public bool TimeMinus;
    public bool TimeStop;
    public bool Coinfactory;

    #endregion

    #region Heart

    public bool Maxlives;
    public bool Nomoreads;

    #endregion

    #region Thunder

    /// <summary>
    /// Each stays true for five scaled seconds after the optional intro.
    /// </summary>
    public bool Destroyallscenery;
    public bool Destroyallenemys;

    #endregion

    #region question

    /// <summary>
    /// Each raises or lowers GamePlayStatus.Manager.PlayerInitBalls by one.
    /// </summary>
    public bool Extraballplus;
    public bool Extraballminus;

    #endregion

    // Property for controller to access an instance of the manager
    public static PowerUpManager Manager
    {
        // Falls back to a scene search when Awake has not run yet or the stored instance was
        // destroyed. Unity's overloaded == treats a destroyed object as null. If no active
        // PowerUpManager is found, callers get null.
        get
        {
            if (_manager == null)
            {
                _manager = FindObjectOfType<PowerUpManager>();
            }
            return _manager;
        }
    }

    // Awake is called when the script instance is being loaded.
    private void Awake()
    {
        // The first instance to wake claims the static slot, and a later one destroys its whole
        // GameObject. If Manager already found this same object through FindObjectOfType, the
        // comparison is false and it survives.
        if (_manager == null)
            // Assign the manager variable to this instance
            _manager = this;
        
            // If a different instance of the manager currently exists, destroy this one
        else if (this != _manager)
        {
            Destroy(gameObject);
        }
    }

    // Power ups coroutines

    public void Startcouroutines()
    {
        // Sets the flag on the static instance. Power-ups start at the next LateUpdate.
        _manager.Couroutineon = true;
    }

    public void StopCouroutines()
    {
        // Takes effect at the next LateUpdate, which stops every coroutine and empties
        // _runningPowers. Bools that are still true are kept and start again once Startcouroutines
        // is called.
        _manager.Couroutineon = false;
    }

    private void StartPower(string power, IEnumerator coroutine)
    {
        // HashSet.Add returns false when the name is already present. So while a power-up runs,
        // the new enumerator LateUpdate builds each frame is dropped, and because an iterator body
        // runs only on MoveNext, dropping it has no side effects.
        if (_runningPowers.Add(power))
            StartCoroutine(RunPower(power, coroutine));
    }

    private IEnumerator RunPower(string power, IEnumerator coroutine)
    {
        // Drives the inner iterator by hand and hands each yielded WaitForSeconds to Unity, so the
        // inner waits still happen.
        while (coroutine.MoveNext())
            yield return coroutine.Current;
        // Reached only when the inner iterator finishes. If StopAllCoroutines ends this wrapper
        // first, the name stays in the set until LateUpdate clears it.
        _runningPowers.Remove(power);
    }

    // LateUpdate is called every frame, if the MonoBehaviour is enabled.
    private void LateUpdate()
    {
        // Cheking each power ups bool variable

        if (!_manager.Couroutineon)
        {
            // A stopped coroutine ends at its pending wait and runs none of its later lines.
            // Values it would have put back, such as Time.timeScale, ball scale, speeds and
            // dresses, keep what they were set to.
            StopAllCoroutines();
            // Without this, names of the coroutines stopped above would stay registered, and
            // StartPower would refuse those power-ups after Startcouroutines is called again.
            _runningPowers.Clear();
        }

        // The checks below run in this order within a frame. StartCoroutine runs each new
        // coroutine up to its first yield immediately, so values such as cached sizes and speeds
        // are captured here.
        if (_manager.Couroutineon)
        {
            // Calling the iterator method only builds an enumerator, which StartPower may discard.
            if (_manager.Paracaidas)
                StartPower(nameof(Paracaidas), _manager.ParacaidasPower());

            if (_manager.Salvavidas)
                StartPower(nameof(Salvavidas), _manager.SalvavidasPower());

            if (_manager.Superpixkel)
                StartPower(nameof(Superpixkel), _manager.SuperPixkel());

            if (_manager.dolphinnet)
                StartPower(nameof(dolphinnet), _manager.Dolphinnet());

            if (_manager.Fireball)
                StartPower(nameof(Fireball), _manager.FireBall(Fireballtimer));

            if (_manager.Multiball)
                StartPower(nameof(Multiball), _manager.MultiBall(_manager.Multiballprefab));

            if (_manager.Bigball)
                StartPower(nameof(Bigball), _manager.BigBall(_manager.BigballBigsize, _manager.BigballNormalsize, _manager.Bigballtimer));

            if (_manager.Fastball)
                StartPower(nameof(Fastball), _manager.FastBall(_manager.Fastballspeed, _manager.Fastballnormal, _manager.Fastballtimer));

            if (_manager.Slowball)
                StartPower(nameof(Slowball), _manager.SlowBall(_manager.Slowballspeed, _manager.Slowballnormal, _manager.Slowballtimer));

            if (_manager.Smallball)
                StartPower(nameof(Smallball), _manager.SmallBall(_manager.SmallballSmallsize, _manager.SmallballNormalsize, _manager.Smallballtimer));

            if (_manager.HoldBall)
                StartPower(nameof(HoldBall), _manager.HoldBallPower());

            if (_manager.ShootingBall)
                StartPower(nameof(ShootingBall), _manager.ShootingBallPower());

            // Playertemp is read in the frame the coroutine starts. LargeBoat and SmallBoat keep
            // that object for their whole run, even if Playertemp changes later.
            if (_manager.Largeboat)
                StartPower(nameof(Largeboat), _manager.LargeBoat(GamePlayStatus.Manager.Playertemp));

            if (_manager.Smallboat)
                StartPower(nameof(Smallboat), _manager.SmallBoat(GamePlayStatus.Manager.Playertemp));

            if (_manager.Fastboat)
                StartPower(nameof(Fastboat), _manager.FastBoat(Fastboatspeed, Fastboattimer));

            if (_manager.Slowboat)
                StartPower(nameof(Slowboat), _manager.SlowBoat(Slowboatspeed, Slowboattimer));

            if (_manager.ShieldBoat)
                StartPower(nameof(ShieldBoat), _manager.ShieldBoatPower());

            if (_manager.MoreEnergy)
                StartPower(nameof(MoreEnergy), _manager.MoreEnergyBoatPower());

            if (_manager.TimePlus)
                StartPower(nameof(TimePlus), _manager.MoreTimePower());

            if (_manager.TimeMinus)
                StartPower(nameof(TimeMinus), _manager.LessTimePower());

            if (_manager.TimeStop)
                StartPower(nameof(TimeStop), _manager.TimeStopPower());

            if (_manager.Destroyallscenery)
                StartPower(nameof(Destroyallscenery), _manager.DestroyAllSceneryPower());

            if (_manager.Destroyallenemys)
                StartPower(nameof(Destroyallenemys), _manager.DestroyAllEnemysPower());

            if (_manager.Extraballplus)
                StartPower(nameof(Extraballplus), _manager.ExtraBallPlus());

            if (_manager.Extraballminus)
                StartPower(nameof(Extraballminus), _manager.ExtraBallMinus());
        }
    }

    //***** Player power ups coroutines *****//

    public IEnumerator ParacaidasPower()
    {
        // The loop body runs once. The bool is cleared right after the Clockset wait, so a pickup
        // that sets it again during the wait is absorbed rather than extending the effect.
        while (_manager.Paracaidas)
        {
            // The intro runs only when the player item flag is set. Without it, the coroutine goes
            // straight to the timed part.
            if (GameManager.Manager.PlayerItemParacaidas)
            {
                GuiManager.Manager.PlayPowerUp();

                // WaitForSeconds counts scaled time, so at 0.8 the one-second intro lasts 1 / 0.8
                // = 1.25 real seconds.
                Time.timeScale = 0.8f;

                // Power animation invoke
                GamePlayStatus.Manager.ParacaidasActivePanel.SetActive(true);
                // Every panel plays this same state name, so each panel's Animator needs a state
                // called that.
                GamePlayStatus.Manager.ParacaidasActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");

                yield return new WaitForSeconds(1);

                GamePlayStatus.Manager.ParacaidasActivePanel.SetActive(false);

                // Time.timeScale is global. When two intros overlap, the first to finish sets it
                // back to 1 while the other's panel is still showing.
                Time.timeScale = 1f;
                // Clearing the item flag means a later run skips the intro unless the flag is set
                // again.
                GameManager.Manager.PlayerItemParacaidas = false;
            }

            yield return new WaitForSeconds(GamePlayStatus.Manager.Clockset);
            _manager.Paracaidas = false;
        }
    }

    /// <summary>
    /// Same shape as ParacaidasPower, using the Salvavidas panel and item flag.
    /// </summary>
    public IEnumerator SalvavidasPower()
    {
        while (_manager.Salvavidas)
        {
            if (GameManager.Manager.PlayerItemSalvavidas)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.SalvavidasActivePanel.SetActive(true);
                GamePlayStatus.Manager.SalvavidasActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                GamePlayStatus.Manager.SalvavidasActivePanel.SetActive(false);
                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemSalvavidas = false;
            }

            yield return new WaitForSeconds(GamePlayStatus.Manager.Clockset);
            _manager.Salvavidas = false;
        }
    }

    public IEnumerator SuperPixkel()
    {
        // Superpixkel is cleared before the five-second wait. A pickup during that wait keeps this
        // loop going for another five seconds in the same coroutine, because LateUpdate cannot
        // start a second one while the name is registered.
        while (_manager.Superpixkel)
        {
            if (GameManager.Manager.PlayerItemSuperPiskel)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.SuperPiskelActivePanel.SetActive(true);
                GamePlayStatus.Manager.SuperPiskelActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.SuperPiskelActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemSuperPiskel = false;
            }

            _manager.Superpixkel = false;
            Ball.Manager.SuperPiskelDress.SetActive(true);

            yield return new WaitForSeconds(5f);

            // superpixkelpower is reset only here, at the end of each five-second window.
            GamePlayStatus.Manager.superpixkelpower = false;
            Ball.Manager.SuperPiskelDress.SetActive(false);
        }
    }

    public IEnumerator Dolphinnet()
    {
        // Runs at most once per start. The bool is cleared first, but the name stays registered
        // until the net is destroyed. A pickup during those 15 seconds therefore waits, then
        // starts a fresh net in the first LateUpdate after this coroutine ends.
        if (_manager.dolphinnet)
        {
            _manager.dolphinnet = false;
            if (GameManager.Manager.PlayerItemDolphinNet)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.DolphinNetActivePanel.SetActive(true);
                GamePlayStatus.Manager.DolphinNetActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.DolphinNetActivePanel.SetActive(false);


                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemDolphinNet = false;
            }

            // Uses this component's prefab field rather than going through _manager.
            GameObject dolphinnettemp = Instantiate(dolphinnetprefab);
            yield return new WaitForSeconds(15f);
            Destroy(dolphinnettemp);
        }
    }

    //***** Balls coroutines *****//

    public IEnumerator FireBall(float time)
    {
        // Fireball is cleared only after the dress time, so a pickup during it is absorbed when
        // the loop ends.
        while (_manager.Fireball)
        {
            if (GameManager.Manager.PlayerItemFireball)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.FireBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.FireBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.FireBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemFireball = false;
            }

            // With no balltween at this point, the pickup is spent with no effect.
            if (Ball.Manager.balltween != null)
            {
                Ball.Manager.FireballDress.SetActive(true);
                yield return new WaitForSeconds(time);

                Ball.Manager.FireballDress.SetActive(false);
            }

            _manager.Fireball = false;
        }
    }

    public IEnumerator MultiBall(GameObject ball)
    {
        // Multiball is cleared first. If another pickup sets it during the intro or the 0.1-second
        // pause, the loop spawns two more balls.
        while (_manager.Multiball)
        {
            _manager.Multiball = false;
            if (GameManager.Manager.PlayerItemMultiball)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.MultiBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.MultiBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.MultiBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemMultiball = false;
            }

            // Each ball spawns at x in [1, 2] and y in [1, 4], with velocity (r, 0.5) times
            // ballInitialForce and r in [0, 2]. With a force of 3 and r = 1, that is (3, 1.5). A
            // running FastBall or SlowBall changes that force.
            for (var i = 0; i < 2; i++)
            {
                _manager.Tempball = Instantiate(Multiballprefab);
                _manager.Tempball.transform.position = new Vector3(Random.Range(1f, 2f), Random.Range(1f, 4f), 0);
                _manager.Tempball.GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(0f, 2f), 0.5f) * Ball.Manager.ballInitialForce;
                // Set on the main Ball component, once per spawned ball, with the same values each
                // time.
                Ball.Manager.ballIsActive = true;
                Ball.Manager.MultiballDress.SetActive(true);
            }

            yield return new WaitForSeconds(0.1f);
        }
    }

    public IEnumerator BigBall(Vector3 bigsize, Vector3 normalSize, float time)
    {
        // Cached when the coroutine first runs, before the intro, and reused on every pass.
        // Repeated pickups therefore restore this first size. If SmallBall has already shrunk the
        // ball, the cache holds 0.01.
        var ballsizecache = Ball.Manager.balltween != null ? Ball.Manager.balltween.transform.localScale : normalSize;
        while (_manager.Bigball)
        {
            if (GameManager.Manager.PlayerItemBigBall)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.BigBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.BigBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.BigBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemBigBall = false;
            }

            // Cleared before the wait, so a pickup during the ten seconds runs another full pass
            // after the restore.
            _manager.Bigball = false;
            // Checked after the intro, so this can differ from the check made when the cache was
            // taken. When null, nothing is resized.
            if (Ball.Manager.balltween != null)
            {
                Ball.Manager.balltween.transform.localScale = bigsize;
                Ball.Manager.BigBallDress.SetActive(true);
                yield return new WaitForSeconds(time);

                Ball.Manager.BigBallDress.SetActive(false);
                Ball.Manager.balltween.transform.localScale = ballsizecache;
            }
        }
    }

    public IEnumerator FastBall(float fastspeed, float normalspeed, float time)
    {
        // Same loop shape as BigBall, acting on ballInitialForce. With the defaults, the force is
        // 6 for seven seconds, then 3.
        while (_manager.Fastball)
        {
            if (GameManager.Manager.PlayerItemFastBall)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.FastBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.FastBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.FastBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemFastBall = false;
            }

            _manager.Fastball = false;
            if (Ball.Manager.balltween != null)
            {
                Ball.Manager.ballInitialForce = fastspeed;
                Ball.Manager.FastBallDress.SetActive(true);
                yield return new WaitForSeconds(time);

                Ball.Manager.FastBallDress.SetActive(false);
                // Writes the fixed normal value rather than a captured one. With default fields,
                // overlapping FastBall and SlowBall both end on 3, whichever finishes last.
                Ball.Manager.ballInitialForce = normalspeed;
            }
        }
    }

    public IEnumerator SlowBall(float slowspeed, float normalspeed, float time)
    {
        // Mirror of FastBall with a force of 1. While the two overlap, the one that wrote
        // ballInitialForce last decides the speed.
        while (_manager.Slowball)
        {
            if (GameManager.Manager.PlayerItemSlowBall)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.SlowBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.SlowBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.SlowBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemSlowBall = false;
            }

            _manager.Slowball = false;
            if (Ball.Manager.balltween != null)
            {
                Ball.Manager.ballInitialForce = slowspeed;
                Ball.Manager.SlowBallDress.SetActive(true);
                yield return new WaitForSeconds(time);

                Ball.Manager.SlowBallDress.SetActive(false);
                Ball.Manager.ballInitialForce = normalspeed;
            }
        }
    }

    public IEnumerator SmallBall(Vector3 smallsize, Vector3 normalSize, float time)
    {
        // Mirror of BigBall: 0.01 for ten seconds. Its cache likewise holds the BigBall size if
        // BigBall is active when it starts.
        var ballsizecache = Ball.Manager.balltween != null ? Ball.Manager.balltween.transform.localScale : normalSize;
        while (_manager.Smallball)
        {
            if (GameManager.Manager.PlayerItemSmallBall)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.SmallBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.SmallBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.SmallBallActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemSmallBall = false;
            }

            _manager.Smallball = false;
            if (Ball.Manager.balltween != null)
            {
                Ball.Manager.balltween.transform.localScale = smallsize;
                Ball.Manager.SmallBallDress.SetActive(true);
                yield return new WaitForSeconds(time);

                Ball.Manager.SmallBallDress.SetActive(false);
                Ball.Manager.balltween.transform.localScale = ballsizecache;
            }
        }
    }

    public IEnumerator HoldBallPower()
    {
        // HoldBall is cleared after the ten-second wait, so pickups during the wait are absorbed.
        while (_manager.HoldBall)
        {
            if (GameManager.Manager.PlayerItemHoldBall)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.HoldBallActivePanel.SetActive(true);
                GamePlayStatus.Manager.HoldBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.HoldBallActivePanel.SetActive(false);


                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemHoldBall = false;
            }

            Ball.Manager.HoldBallDress.SetActive(true);
            yield return new WaitForSeconds(10f);

            Ball.Manager.HoldBallDress.SetActive(false);
            _manager.HoldBall = false;
        }
    }

    public IEnumerator ShootingBallPower()
    {
        // No panel or dress. The only effect here is that ShootingBall stays true for five scaled
        // seconds after the optional intro.
        while (_manager.ShootingBall)
        {
            if (GameManager.Manager.PlayerItemShootingdBall)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);
                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemShootingdBall = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.ShootingBall = false;
        }
    }

    //***** Boats coroutines *****//

    public IEnumerator LargeBoat(GameObject player)
    {
        // The scale is cached from the given player object when the coroutine first runs. The boat
        // becomes (0.6, 0.45, 0.45) for seven seconds, then returns to the cache. Because the bool
        // is cleared before the wait, a pickup during it runs another pass with the same cache.
        var playerscalecache = player.transform.localScale;
        while (_manager.Largeboat)
        {
            if (GameManager.Manager.PlayerItemLargeBoat)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.LargeBoatActivePanel.SetActive(true);
                GamePlayStatus.Manager.LargeBoatActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.LargeBoatActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemLargeBoat = false;
            }
            player.transform.localScale = new Vector3(0.6f, 0.45f, 0.45f);
            _manager.Largeboat = false;
            yield return new WaitForSeconds(7f);

            player.transform.localScale = playerscalecache;
        }
    }

    public IEnumerator SmallBoat(GameObject player)
    {
        var playerscalecache = player.transform.localScale;
        // Mirror of LargeBoat with width 0.25 for three seconds. If LargeBoat is active when this
        // starts, the cache holds the large scale, and that scale is restored after the three
        // seconds.
        while (_manager.Smallboat)
        {
            if (GameManager.Manager.PlayerItemSmallBoat)
            {
                GuiManager.Manager.PlayPowerUp();

                // Power animation invoke
                GamePlayStatus.Manager.SmallBoatActivePanel.SetActive(true);
                GamePlayStatus.Manager.SmallBoatActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                // Power animation invoke
                GamePlayStatus.Manager.SmallBoatActivePanel.SetActive(false);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemSmallBoat = false;
            }
            player.transform.localScale = new Vector3(0.25f, 0.45f, 0.45f);
            _manager.Smallboat = false;
            yield return new WaitForSeconds(3f);

            player.transform.localScale = playerscalecache;
        }
    }

    public IEnumerator FastBoat(float fastspeed, float time)
    {
        // Both speeds are captured before the intro and restored after the wait. Unlike most
        // coroutines, this intro plays whatever PlayerItemFastBoat holds.
        var currentspeed = player.Manager.playerVelocityX;
        var currentspeedmobile = player.Manager.playerVelocitymobileX;
        // An if rather than a while, so there is one pass per start. A pickup during the wait
        // starts a new coroutine after this one ends, and that new one captures the restored
        // speeds.
        if (_manager.Fastboat)
        {
            GuiManager.Manager.PlayPowerUp();

            // Power animation invoke
            GamePlayStatus.Manager.FastBoatActivePanel.SetActive(true);
            GamePlayStatus.Manager.FastBoatActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
            Time.timeScale = 0.8f;

            yield return new WaitForSeconds(1);

            // Power animation invoke
            GamePlayStatus.Manager.FastBoatActivePanel.SetActive(false);

            Time.timeScale = 1f;
            GameManager.Manager.PlayerItemFastBoat = false;

            _manager.Fastboat = false;
            // Both velocity fields get the same value, 5 with the defaults, for seven seconds.
            player.Manager.playerVelocityX = fastspeed;
            player.Manager.playerVelocitymobileX = fastspeed;

            yield return new WaitForSeconds(time);

            player.Manager.playerVelocityX = currentspeed;
            player.Manager.playerVelocitymobileX = currentspeedmobile;
        }
    }

    public IEnumerator SlowBoat(float slowspeed, float time)
    {
        // Mirror of FastBoat. If FastBoat is active when this starts, the captured speeds are the
        // fast ones, and they are written back when this wait ends.
        var currentspeed = player.Manager.playerVelocityX;
        var currentspeedmobile = player.Manager.playerVelocitymobileX;
        if (_manager.Slowboat)
        {
            GuiManager.Manager.PlayPowerUp();

            // Power animation invoke
            GamePlayStatus.Manager.SlowBoatActivePanel.SetActive(true);
            GamePlayStatus.Manager.SlowBoatActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
            Time.timeScale = 0.8f;

            yield return new WaitForSeconds(1);

            // Power animation invoke
            GamePlayStatus.Manager.SlowBoatActivePanel.SetActive(false);

            Time.timeScale = 1f;
            GameManager.Manager.PlayerItemSlowBoat = false;

            _manager.Slowboat = false;
            player.Manager.playerVelocityX = slowspeed;
            player.Manager.playerVelocitymobileX = slowspeed;

            yield return new WaitForSeconds(time);

            player.Manager.playerVelocityX = currentspeed;
            player.Manager.playerVelocitymobileX = currentspeedmobile;
        }
    }

    public IEnumerator ShieldBoatPower()
    {
        // Keeps ShieldBoat true for five scaled seconds after the optional intro. Repeat pickups
        // during the wait are absorbed.
        while (_manager.ShieldBoat)
        {
            if (GameManager.Manager.PlayerItemShieldBoat)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);
                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemShieldBoat = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.ShieldBoat = false;
        }
    }

    public IEnumerator MoreEnergyBoatPower()
    {
        // Same five-second flag window as ShieldBoatPower, for MoreEnergy.
        while (_manager.MoreEnergy)
        {
            if (GameManager.Manager.PlayerItemMoreEnergy)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemMoreEnergy = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.MoreEnergy = false;
        }
    }

    //Watch

    public IEnumerator MoreTimePower()
    {
        // Runs once per start. The bool is cleared at once, so each pickup is counted once even
        // though the coroutine lasts through the intro.
        if (_manager.TimePlus)
        {
            _manager.TimePlus = false;
            if (GameManager.Manager.PlayerItemMoreTime)
            {
                GuiManager.Manager.PlayPowerUp();

                GamePlayStatus.Manager.MoreTimeBoatActivePanel.SetActive(true);
                GamePlayStatus.Manager.MoreTimeBoatActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                GamePlayStatus.Manager.MoreTimeBoatActivePanel.SetActive(false);
                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemMoreTime = false;
                // Runs only when the item flag was set, and only after the intro. For example, a
                // Clock of 60 becomes 90.
                GamePlayStatus.Manager.Clock += 30;
            }
        }
    }

    public IEnumerator LessTimePower()
    {
        if (_manager.TimeMinus)
        {
            _manager.TimeMinus = false;
            if (GameManager.Manager.PlayerItemLessTime)
            {
                GuiManager.Manager.PlayPowerUp();

                GamePlayStatus.Manager.LessTimeActivePanel.SetActive(true);
                GamePlayStatus.Manager.LessTimeActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                GamePlayStatus.Manager.LessTimeActivePanel.SetActive(false);
                Time.timeScale = 1f;
                // Applied after the intro. For example, a Clock of 60 becomes 45.
                GamePlayStatus.Manager.Clock -= 15;
                GameManager.Manager.PlayerItemLessTime = false;
            }
        }
    }

    public IEnumerator TimeStopPower()
    {
        // Five-second flag window like ShieldBoatPower. Here, Time.timeScale changes only during
        // the intro.
        while (_manager.TimeStop)
        {
            if (GameManager.Manager.PlayerItemTimeStop)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemTimeStop = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.TimeStop = false;
        }
    }

    //Thunder

    public IEnumerator DestroyAllSceneryPower()
    {
        // Keeps Destroyallscenery true for five scaled seconds after the optional intro, then
        // clears it.
        while (_manager.Destroyallscenery)
        {
            if (GameManager.Manager.PlayerItemDestroyAllScenery)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);
                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemDestroyAllScenery = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.Destroyallscenery = false;
        }
    }

    public IEnumerator DestroyAllEnemysPower()
    {
        // Same five-second flag window, for Destroyallenemys.
        while (_manager.Destroyallenemys)
        {
            if (GameManager.Manager.PlayerItemDestroyAllEnemys)
            {
                GuiManager.Manager.PlayPowerUp();

                Time.timeScale = 0.8f;

                yield return new WaitForSeconds(1);

                Time.timeScale = 1f;
                GameManager.Manager.PlayerItemDestroyAllEnemys = false;
            }

            yield return new WaitForSeconds(5f);
            _manager.Destroyallenemys = false;
        }
    }

    //question

    public IEnumerator ExtraBallPlus()
    {
        // There is no item-flag check, so every start plays the intro and adds a ball. The bool is
        // cleared only at the end, so a pickup during the intro is absorbed into this one.
        if (_manager.Extraballplus)
        {
            GuiManager.Manager.PlayPowerUp();

            GamePlayStatus.Manager.ExtraBallActivePanel.SetActive(true);
            GamePlayStatus.Manager.ExtraBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");
            Time.timeScale = 0.8f;

            yield return new WaitForSeconds(1);
            GamePlayStatus.Manager.ExtraBallActivePanel.SetActive(false);

            Time.timeScale = 1f;

            // Raised by exactly one per run. For example, 3 becomes 4.
            GamePlayStatus.Manager.PlayerInitBalls++;

            GameManager.Manager.PlayerItemExtraBall = false;
            _manager.Extraballplus = false;
        }
    }

    public IEnumerator ExtraBallMinus()
    {
        // Counterpart of ExtraBallPlus that removes one ball. It clears no item flag.
        if (_manager.Extraballminus)
        {
            GuiManager.Manager.PlayPowerUp();

            GamePlayStatus.Manager.LoseBallActivePanel.SetActive(true);
            GamePlayStatus.Manager.LoseBallActivePanelAnimator.GetComponent<Animator>().Play("multiballactivepanel");

            Time.timeScale = 0.8f;

            yield return new WaitForSeconds(1);

            GamePlayStatus.Manager.LoseBallActivePanel.SetActive(false);
            Time.timeScale = 1f;


            // Lowered by exactly one per run. For example, 3 becomes 2.
            GamePlayStatus.Manager.PlayerInitBalls--;
            _manager.Extraballminus = false;
        }
    }
}
