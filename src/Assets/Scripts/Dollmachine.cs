/*
 * Runs one claw-machine scene: it shows the gold page, then CheckValid either reloads the scene
 * when no toys remain, opens a coin panel when gold allows, or shows a locked button. Each coin
 * clicked pays one gold; once the panel's coins are gone the pole and drop button are enabled.
 * Holding the pole slides the arm, the button lowers it, and trigger callbacks on the arm frame
 * and both claws feed CheckClip, which picks success or failure. MoveToy then carries the toy out
 * with the screen locked, and on success stores the toy name in the "AllToys" PlayerPrefs list.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class Dollmachine : MonoBehaviour
{
    public Transform toy0Prefab;
    public Transform frame;
    public Transform frame1;
    public Transform frame2;
    public Transform arm;
    public Transform bottom;
    public Transform pole;
    public Transform button;
    public Transform btnUnlock;
    public Transform toyShowPrefab;
    public Transform btnBasket;
    public Transform payPrefab;
    public Transform hole;

    /// <summary>
    /// Gold needed before a round can start; CheckValid compares against it, while each coin click
    /// in Pay takes one gold.
    /// </summary>
    const int PRICE = 3;

    /// <summary>
    /// Parents of the colliders each claw last touched; CheckClip compares them, and MoveToy clears
    /// both once a toy has dropped.
    /// </summary>
    private Transform frame1Toy;
    private Transform frame2Toy;

    /// <summary>
    /// Current horizontal arm tween; it is killed before a new one starts and on release so two
    /// moves never run at once.
    /// </summary>
    private Tweener hMove;
    /// <summary>
    /// Per-scene flags that limit each click or move tip to one showing per load, on top of the
    /// PlayerPrefs count in ShowTips.
    /// </summary>
    private bool btnUnlockHinted;
    private bool poleHinted;
    private bool btnBasketHinted;

    private Transform pay;

    void Start()
    {
        UIManager.instance.ShowGoldPage( GameObject.Find("Canvas").transform );

        EnablePole(false);
        EnableButton(false);

        // Runs after the pole and button are disabled, so controls stay off until the coin panel
        // is emptied.
        CheckValid();

        frame1.GetComponent<TriggerEvent>().onTriggerEnter2D = OnFrame1TriggerEnterEvent;
        frame2.GetComponent<TriggerEvent>().onTriggerEnter2D = OnFrame2TriggerEnterEvent;
        frame.GetComponent<TriggerEvent>().onTriggerEnter2D = OnArmTriggerEnterEvent;

        frame1.GetComponent<Clip>().onCatchEnd = OnCatch1End;
        frame2.GetComponent<Clip>().onCatchEnd = OnCatch2End;

        AudioPlayer.Instance.PlayBgMusic("bgm_game4");
    }

    private void Update() {
        
        // Press and hold both go through CheckPole, so sliding off the pole while held stops the
        // arm the same frame.
        if( Input.GetMouseButtonDown(0) )
        {
            CheckPole();
        }
        else if( Input.GetMouseButtonUp(0) )
        {
            pole.DORotate(new Vector3(0, 0, 0), 0);
            hMove?.Kill();
        }
        else if( Input.GetMouseButton(0) )
        {
            CheckPole();
        }
    }

    private void CheckValid() {

        if( GameData.instance.GetGoldNum() >= PRICE )
        {

            // With gold but an empty Box/Toys container the scene reloads, which refills the
            // machine.
            if( transform.Find("Box/Toys").childCount <= 0 )
            {
                SceneManager.LoadScene("Dollmachine");
            }
            else
            {
                ShowPay();

                button.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Image/Dollmachine/button_1");

                // The button stays disabled here; OnBtnCoin enables it only after every coin on
                // the pay panel is used.
                EnableButton(false);
            }
        }
        else
        {
            button.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Image/Dollmachine/button_3");

            EnableButton(false);
        }
    }

    private void ShowTips(Transform item)
    {
        var key = $"TipClip{item.name}";
        // The count is kept per object name across sessions; values 0 to 3 still show, so a tip
        // appears four times at most (stored 3 shows and becomes 4, then is skipped).
        var tipNum = PlayerPrefs.GetInt(key);

        if( tipNum > 3 )
        {
            return;
        }

        if( btnBasket == item && !btnBasketHinted )
        {
            var size = btnBasket.GetComponent<RectTransform>().sizeDelta;
            // Moves the tip from the button's position by half its UI size scaled by 1/100, the
            // same offset the flying toy icon aims at.
            Tipmanager.instance.ShowClickTip(item.position - new Vector3(size.x/100/2, size.y/100/2, 0));
            btnBasketHinted = true;
            PlayerPrefs.SetInt(key, tipNum+1);
        }
        else if( btnUnlock == item && !btnUnlockHinted )
        {
            Tipmanager.instance.ShowClickTip(item.position);
            btnUnlockHinted = true;
            PlayerPrefs.SetInt(key, tipNum+1);
        }
        else if( pole == item && !poleHinted )
        {
            poleHinted = true;
            Tipmanager.instance.ShowMoveTip(item.position + new Vector3(0, 1f, 0), item.position + new Vector3(1, 1f, 0));
            PlayerPrefs.SetInt(key, tipNum+1);
        }
    }
    
    private void Pay()
    {
        GameData.instance.AddGoldNum(-1);
        UIManager.instance.ShowGoldPage( GameObject.Find("Canvas").transform );
    }

    private void CheckPole()
    {
        Vector2 mosuePosition = Camera.main.ScreenToWorldPoint( Input.mousePosition );
        // A zero-length ray works as a point test at the cursor against the "Pole" layer only.
        var raycastBeginHit = Physics2D.Raycast(mosuePosition, Vector2.down, 0, 1 << LayerMask.NameToLayer("Pole"));
        if( raycastBeginHit.collider != null && raycastBeginHit.collider.name == "Pole" )
        {
            AudioPlayer.Instance.PlayMusic("button1");

            // Cursor left of the pole tilts it +30 degrees and heads the arm to local x -4; right
            // tilts -30 and heads to x 4. Because this runs every frame while held, the 3-second
            // tween restarts from the arm's current spot each frame.
            if( mosuePosition.x < pole.position.x )
            {
                pole.DORotate(new Vector3(0, 0, 30), 0);
                hMove?.Kill();

                hMove = arm.DOLocalMoveX(-4, 3);
            }
            else
            {
                pole.DORotate(new Vector3(0, 0, -30), 0);
                hMove?.Kill();

                hMove = arm.DOLocalMoveX(4, 3);
            }
        }
        else
        {
            AudioPlayer.Instance.StopMusicByPath("button1");

            pole.DORotate(new Vector3(0, 0, 0), 0);
            hMove?.Kill();
        }
    }

    public void OnFrame1TriggerEnterEvent(TriggerEvent te, Collider2D collider)
    {
        Debug.Log($"te1: {te.name}");
        Debug.Log($"collider1: {collider.transform.parent.name}");

        // Touches from the other claw or the arm frame are ignored; anything else counts as a toy,
        // taken as the collider's parent.
        if( collider.transform != frame2 && collider.transform != frame )
        {
            frame1Toy = collider.transform.parent;
            // Marks this claw as finished and stops its closing tween so it holds where it met the
            // toy.
            frame1.GetComponent<Clip>().catchEnd = true;
            frame1.DOKill();
            CheckClip(frame1Toy);
        }
    }

    public void OnFrame2TriggerEnterEvent(TriggerEvent te, Collider2D collider)
    {
        Debug.Log($"te2: {te.name}");
        Debug.Log($"collider2: {collider.transform.parent.name}");

        if( collider.transform != frame1 && collider.transform != frame )
        {
            frame2Toy = collider.transform.parent;
            frame2.GetComponent<Clip>().catchEnd = true;
            frame2.DOKill();
            CheckClip(frame2Toy);
        }
    }

    public void OnCatch1End(Transform clip)
    {
        Debug.Log("OnCatch1End");
        // Fails the round only when both claws have finished and arm has at most one child;
        // MoveToy reparents a toy onto arm, raising the count, so a carried catch skips this.
        if( frame1.GetComponent<Clip>().catchEnd && frame2.GetComponent<Clip>().catchEnd && arm.childCount <= 1 )
        {
            MoveToy0();

            AudioPlayer.Instance.PlaySound("fail");
        }
    }

    public void OnCatch2End(Transform clip)
    {
        Debug.Log("OnCatch2End");

        if( frame1.GetComponent<Clip>().catchEnd && frame2.GetComponent<Clip>().catchEnd  && arm.childCount <= 1 )
        {
            MoveToy0();

            AudioPlayer.Instance.PlaySound("fail");
        }
    }

    public void OnArmTriggerEnterEvent(TriggerEvent te, Collider2D collider)
    {
        Debug.Log($"OnArmTriggerEnterEvent.te: {te.name}");
        Debug.Log($"OnArmTriggerEnterEvent.collider: {collider.transform.parent.name}");

        // Reaching the bottom, or meeting a claw, ends the round as a failure; any other contact
        // stops the descent and closes the claws in opposite directions.
        if( collider.transform != bottom )
        {
            if( collider.transform != frame1 && collider.transform != frame2 )
            {
                arm.DOKill();

                frame1.GetComponent<Clip>().Catch(90);
                frame2.GetComponent<Clip>().Catch(-90);

                AudioPlayer.Instance.PlaySound("clip");
            }
            else
            {
                MoveToy0();
            }
        }
        else
        {
            MoveToy0();
        }
    }

    public void OnButtonSingleClick(SpriteTouch spriteTouch)
    {
        // Lowers the arm to local y 0 over one second; OnArmTriggerEnterEvent stops it earlier on
        // contact.
        arm.DOLocalMoveY(0, 1);

        // Cleared so the claw triggers and CheckClip treat the coming catch as new.
        frame1.GetComponent<Clip>().catchEnd = false;
        frame2.GetComponent<Clip>().catchEnd = false;

        EnablePole(false);
        EnableButton(false);

        button.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Image/Dollmachine/button_2");

        AudioPlayer.Instance.PlaySound("button");

        AudioPlayer.Instance.PlaySound("arm_move");
    }

    public void OnBtnUnlockClick(SpriteTouch spriteTouch)
    {
        
    }

    private void ShowPay()
    {
        // Only one pay panel exists at a time; ShowPay is a no-op until OnBtnCoin destroys and
        // nulls it.
        if( pay != null ) return;

        pay = Instantiate(payPrefab);
        pay.parent = payPrefab.parent;
        pay.gameObject.SetActive(true);
        pay.localPosition = payPrefab.localPosition;
        pay.localScale = Vector3.one;
        // Stretches the copy 10 units beyond its anchors on each side, placed at the prefab's
        // sibling index so draw order matches.
        pay.GetComponent<RectTransform>().offsetMin = new Vector2(-10, -10);
        pay.GetComponent<RectTransform>().offsetMax = new Vector2(10, 10);
        pay.SetSiblingIndex(payPrefab.GetSiblingIndex());
    }

    private void EnablePole(bool enable)
    {
        pole.GetComponent<BoxCollider2D>().enabled = enable;
    }

    private void EnableButton(bool enable)
    {
        button.GetComponent<BoxCollider2D>().enabled = enable;
    } 

    private void MoveToy(Transform toy)
    {
        Debug.Log($"MoveToy: {toy.name}");

        UIManager.instance.LockScreen();

        // Parenting to arm makes the toy ride the lift to y 4.71 and the slide to x -4.
        toy.parent = arm;

        Sequence s = DOTween.Sequence();
        s.Append(arm.DOLocalMoveY(4.71f, 1));
        s.Append(arm.DOLocalMoveX(-4, 1));
        // At the drop point the toy is detached, both claws reopen, and it falls to y -8; a toy
        // with no sprite takes the failure path, where the claw reopening re-runs CheckValid and
        // unlocks the screen.
        s.AppendCallback(() => {
            toy.parent = transform;
            
            frame1.DOLocalRotate(Vector3.zero, 0.5f);
            frame2.DOLocalRotate(Vector3.zero, 0.5f).OnComplete(() => {

                if( toy.GetComponent<SpriteRenderer>().sprite == null )
                {
                    CheckValid();

                    UIManager.instance.UnlockScreen();
                }
            });

            toy.DOMoveY(-8, 1).OnComplete(() => {

                if( toy.GetComponent<SpriteRenderer>().sprite == null )
                {
                    Destroy(toy.gameObject);
                    frame1Toy = null;
                    frame2Toy = null;
                    return;
                }

                // The sprite name is read before Destroy so the big display sprite and the saved
                // entry can use it.
                var toyName = toy.GetComponent<SpriteRenderer>().sprite.name;

                Destroy(toy.gameObject);
                frame1Toy = null;
                frame2Toy = null;
             
                var toyShow = Instantiate(toyShowPrefab);
                toyShow.parent = toyShowPrefab.parent;
                toyShow.localPosition = toyShowPrefab.localPosition;
                toyShow.localScale = toyShowPrefab.localScale;
                toyShow.gameObject.SetActive(true);

                var toyIcon = toyShow.Find("icon");
                toyIcon.localScale = Vector3.zero;
                // Loads the display image as "big_" plus the caught sprite's name and scales it up
                // from zero.
                toyIcon.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>($"Image/Dollmachine/big_{toyName}");
                toyIcon.DOScale(Vector3.one, 0.5f);
                
                AudioPlayer.Instance.PlaySound("success");

                // After the light turns a full circle in two seconds, the icon flies to the basket
                // while shrinking to nothing.
                toyShow.Find("light").DOLocalRotate(new Vector3(0, 0, 360), 2, RotateMode.FastBeyond360).OnComplete(() => {

                    toyShow.Find("light").gameObject.SetActive(false);

                    AudioPlayer.Instance.PlaySound("doll_fly");

                    var size = btnBasket.GetComponent<RectTransform>().sizeDelta;
                    toyIcon.DOMove(btnBasket.position - new Vector3(size.x/100/2, size.y/100/2, 0), 1);
                    toyIcon.DOScale(0, 1).OnComplete(() => {
                        
                        ShowTips(btnBasket);
                        Destroy(toyIcon.gameObject);
                        // CheckValid and UnlockScreen run only after the whole show ends, so the
                        // next round waits for the animation.
                        CheckValid();
                        UIManager.instance.UnlockScreen();

                        var allToys = PlayerPrefsX.GetStringArray("AllToys");
                        var allToysList = new List<string>(allToys);
                        // Each catch appends its name, so repeated toys give repeated entries.
                        allToysList.Add(toyName);
                        PlayerPrefsX.SetStringArray("AllToys", allToysList.ToArray());
                    });
                });
            });
        });
    }

    private void MoveToy0()
    {
        // Failure goes through the same carry and drop animation using a fresh copy of toy0Prefab.
        var toy = Instantiate(toy0Prefab);
        MoveToy(toy);
    }

    private void CheckClip(Transform toy)
    {
        if( frame1Toy != null )
        {
            Debug.LogFormat("frame1Toy {0}", frame1Toy.name);
        }

        if( frame2Toy != null )
        {
            Debug.LogFormat("frame2Toy {0}", frame2Toy.name);
        }

        // Success needs both claws on toys with equal names; names are compared, not references.
        if( frame1Toy != null && frame2Toy != null )
        {
            if( frame1Toy.name == frame2Toy.name )
            {
                // The same toy on both claws still fails when it is the object holding bottom.
                if( frame1Toy == bottom.parent )
                {
                    MoveToy0();

                    AudioPlayer.Instance.PlaySound("fail");
                }
                else
                {
                    MoveToy(toy);
                }
            }
            else if( frame1.GetComponent<Clip>().catchEnd && frame2.GetComponent<Clip>().catchEnd )
            {
                MoveToy0();

                AudioPlayer.Instance.PlaySound("fail");
            }
        }
        else if( frame1.GetComponent<Clip>().catchEnd && frame2.GetComponent<Clip>().catchEnd )
        {
            MoveToy0();

            AudioPlayer.Instance.PlaySound("fail");
        }
    }

    public void OnBtnBasket( Button button )
    {
        SceneManager.LoadScene("PutToy");

        AudioPlayer.Instance.PlaySound("tap");
    }

    public void OnBtnBack( Button button )
    {
        SceneManager.LoadScene("Start");
        // The ad call comes after the scene load request, which Unity carries out later in the
        // frame.
        ADManager.instance.ShowInterstitialVideoAd("detailpage");

        AudioPlayer.Instance.PlayUIButtonSound();
    }

    public void OnBtnCoin(Button button)
    {
        AudioPlayer.Instance.PlaySound("button");
        
        // Disabling the button first stops a second click paying twice during the half-second
        // jump.
        button.enabled = false;
        
        Pay();

        var interval = 0.5f;
        button.transform.DOScale(0.5f, interval);
        button.GetComponent<Image>().DOFade(0.5f, interval);

        Sequence s = DOTween.Sequence();
        s.Append(button.transform.DOJump(hole.position, 1, 1, interval));
        s.AppendCallback(() => {
            // DestroyImmediate removes the coin at once, so the later check sees the reduced Coins
            // child count.
            DestroyImmediate(button.gameObject);
        });
        s.AppendInterval(0.1f);
        s.AppendCallback(() => {
            // When no coins are left the panel is removed and play controls turn on, followed by
            // the pole move tip.
            if( pay != null && pay.Find("Coins").childCount <= 0 )
            {
                Destroy(pay.gameObject);
                pay = null;

                EnablePole(true);
                EnableButton(true);

                ShowTips(pole);
            }
        });
    }
}
