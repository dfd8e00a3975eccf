/*
 * Applies the survival and morality effects of one shown card when the local player answers yes or
 * no, and, for a yo player, a one-off chance-card bonus. Yes and No pass two gates,
 * GameVisualManager.check and the Back latch. They then pick one of four tables by the player type
 * from Gamemanager.Instance and by the card number GameVisualManager holds (RandomNumber_Ya or
 * RandomNumber_Yo). Each table branch writes its deltas into Survive_Value and Moral_Value, adds
 * them to the ScoreManager on Value, may call PlusScoreRpc or MinusScoreRpc, and usually sets Back
 * to 1 so the card takes no second answer. A separate button calls DestroyObjectRpc under the same
 * check gate.
 */
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Random = UnityEngine.Random;

/// <summary>
/// A NetworkBehaviour, so the PlusScoreRpc, MinusScoreRpc and DestroyObjectRpc calls it makes run
/// through Netcode. The survival and morality totals it changes are += adds on the members of a
/// ScoreManager component fetched at run time. This class never sets Back back to 0, so once an
/// answer latches, this instance ignores every later answer.
/// </summary>
public class CanvaManager : NetworkBehaviour
{
    /// <summary>
    /// Delta from the most recent branch taken, not a running total; the total lives in
    /// ScoreManager. A branch that changes only morality leaves this field holding its earlier
    /// value and does not add it again.
    /// </summary>
    public int Survive_Value;
    /// <summary>
    /// Same role for morality. Branches that change only survival, for example Ya card 20, leave it
    /// holding whatever the last branch wrote.
    /// </summary>
    public int Moral_Value;
    /// <summary>
    /// Answer latch: 0 until a table branch sets it to 1, after which Yes and No return at their
    /// first check. Some single-value cards never set it (listed at each table), so those cards
    /// keep accepting answers.
    /// </summary>
    public int Back;
    public GameObject YesButton;
    public GameObject NoButton;
    /// <summary>
    /// Expected to carry a ScoreManager. Every branch fetches it again with GetComponent at the
    /// moment of each add; the component is never cached.
    /// </summary>
    public GameObject Value;
    /// <summary>
    /// Expected to carry a GameVisualManager, read for check, RandomNumber_Ya and RandomNumber_Yo
    /// and used for the score RPCs. Yes and No read the card number at click time, so they score
    /// whatever number it holds then.
    /// </summary>
    public GameObject Score;
    public Image image;
    public TextMeshProUGUI text;
    /// <summary>
    /// Set in the Inspector; Awake attaches its click handler to it, so it has to be assigned
    /// before Awake runs.
    /// </summary>
    [SerializeField] private Button DestroyButton;

    /// <summary>
    /// Registers the destroy handler once per instance. The lambda reads check on every click, so a
    /// press while check is false does nothing and is not remembered for later.
    /// </summary>
    private void Awake()
    {
        DestroyButton.onClick.AddListener(() =>
        {
            // Goes through Gamemanager.Instance rather than this object and does not look at Back,
            // so a card that has already been answered can still be destroyed.
            if(Score.GetComponent<GameVisualManager>().check) Gamemanager.Instance.DestroyObjectRpc();
        });
    }

    /// <summary>
    /// Start runs once per instance, so the chance-card bonus is applied at most once per
    /// CanvaManager, using the RandomNumber_Yo held at that moment.
    /// </summary>
    public void Start()
    {
        Gamemanager.Instance.OnClickOnCanvaButton += Gamemanager_OnCanvaButton;
        // Only the yo player goes through ChanceCard, once for each card shown, since each card is
        // a new CanvaManager. For the ya player, numbers 30 to 34 are ordinary dilemmas handled by
        // the Ya tables.
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
        {
            ChanceCard(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
        }
    }

    private void Gamemanager_OnCanvaButton(object sender, System.EventArgs e)
    {
    }
    

    /// <summary>
    /// Public entry for the yes answer. Both gates must pass, check true and Back not 1. The card
    /// number comes from the field that matches the player type, so a ya and a yo player on the
    /// same number get different effects.
    /// </summary>
    public void Yes()
    {
        // check is read fresh on each click. While it is false, clicks stop without touching Back;
        // on a card that never latched, answers work again once it turns true.
        if (Score.GetComponent<GameVisualManager>().check && Back != 1)
        {
            // A player type that is neither ya nor yo matches neither branch, and the click
            // changes nothing.
            if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
            {
                YesScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
            }
            else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
            {
                // A yo player on a chance card (30 to 34) reaches YesScore_Yo with a number that
                // table has no branch for, so Yes has no effect on that card.
                YesScore_Yo( Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
            }
        }
    }

    /// <summary>
    /// Same gates and routing as Yes; only the tables differ. Example: a ya player on card 0 gets
    /// survival -2, morality +2 and PlusScoreRpc from Yes, but survival +2, morality -2 and
    /// MinusScoreRpc from No.
    /// </summary>
    public void No()
    {
        // Back is shared with Yes, so one latching answer through either button closes both.
        if (Score.GetComponent<GameVisualManager>().check && Back != 1)
        {
            if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
            {
                NoScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
            }
            else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
            {
                NoScore_Yo(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
            }
        }
    }
    
    /// <summary>
    /// Yes table for the ya player, cards 0 to 34. Each number picks one fixed branch; any other
    /// number falls through with no change and leaves Back at 0. Cards 12, 13, 20, 21, 26, 31 and
    /// 32 change one value and do not set Back, so further clicks repeat their add; every other
    /// card sets Back. Each PlusScoreRpc here comes with a survival drop of 2, but the call is
    /// chosen per card: cards 24 and 29 both give -2 and +1, and only 24 calls it.
    /// </summary>
    public void YesScore_Ya(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Card 0 trace: if the ScoreManager holds survival 5 and morality 5, they become 3 and
            // 7. PlusScoreRpc then runs and Back becomes 1.
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            // Once Back is 1, a second Yes or No click stops at the gate in Yes or No and never
            // reaches this table again.
            Back = 1;
        }
        else if (RandomNumber == 1)
        {
            // Cards 1, 2 and 3 have identical effects (+1 survival, -1 morality, no RPC) but are
            // separate branches, so changing one card means editing only its own branch.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 4)
        {
            // Cards 4, 11 and 15 repeat card 0 exactly, PlusScoreRpc included.
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            // First MinusScoreRpc in this table, paired with survival +2 and morality -2, the
            // reverse of the card 0 pattern.
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 10)
        {
            // Unbalanced card: survival +1 against morality -2, a net loss of 1 across the two
            // values.
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 12)
        {
            // No Back here: each further Yes adds another +1 to morality while check stays true,
            // so three clicks raise it by 3. No on the same card subtracts 1 per click, also
            // without latching.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 13)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 14)
        {
            // Cards 14 and 22 repeat card 7: +2 and -2 with MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 16)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 20)
        {
            // Survival-only -2 with no RPC and no Back, unlike card 0, whose -2 comes with
            // PlusScoreRpc. Moral_Value keeps its previous contents but is not added.
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 21)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 24)
        {
            // A survival loss of 2 buys only 1 point of morality. Cards 28 and 30 match this
            // branch exactly, PlusScoreRpc included.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 26)
        {
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 28)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 29)
        {
            // Same deltas as cards 24 and 28 but without the PlusScoreRpc call.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 30)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 31)
        {
            // Cards 31 and 32 are identical morality-only -1 cards that leave Back unset.
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 32)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 33)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 34)
        {
            // Last entry; numbers above 34 reach no branch in this table.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
    }
    
    /// <summary>
    /// Yes table for the yo player, cards 0 to 29. Numbers 30 to 34 find no branch here, so
    /// answering them changes nothing and leaves Back at 0. Cards 15, 26 and 29 change only
    /// survival and do not set Back; all others set it. PlusScoreRpc is called on cards 3, 5, 10,
    /// 16, 17 and 28, each with survival down by 2 or 3, and MinusScoreRpc only on card 1.
    /// </summary>
    public void YesScore_Yo(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Card 0 trace: from totals of 4 and 4 this gives survival 5 and morality 3, with no
            // RPC, and Back closes the card.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 1)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            // The only MinusScoreRpc in the yo yes table, paired with +2 and -2.
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1; 
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 10)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 12)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 13)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 15)
        {
            // Survival -1 only, without Back: each repeated Yes lowers survival by 1. No on this
            // card raises it by 1 per click, also without latching.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 16)
        {
            // Survival falls by 3, the largest shift in the yes tables.
            Survive_Value = -3;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 20)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 21)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 23)
        {
            // Morality +2 here comes with no RPC, unlike card 10, where +2 comes with survival -2
            // and PlusScoreRpc.
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 24)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 26)
        {
            // Survival +1 only and no Back. The matching No branch subtracts 1, so a Yes click
            // followed by a No click leaves the total where it started.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 28)
        {
            // Another drop of 3 with PlusScoreRpc.
            Survive_Value = -3;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 29)
        {
            // Same shape as card 26: survival +1 and no Back, while No on card 29 applies -1.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
    }
    
    /// <summary>
    /// No table for the ya player, same range 0 to 34 as YesScore_Ya. The same seven cards as in
    /// the yes table (12, 13, 20, 21, 26, 31, 32) skip Back. Card 19 changes only morality but
    /// still sets Back. MinusScoreRpc appears on cards 0, 4, 11, 15, 24, 28 and 30, each with
    /// survival +2, and PlusScoreRpc on 7, 14 and 22, each with survival -2 and morality +2.
    /// </summary>
    public void NoScore_Ya(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Reverse of Yes on card 0: +2 and -2 with MinusScoreRpc instead of -2 and +2 with
            // PlusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 1)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            // Both values fall here (-1 and -2), so No on card 2 costs 3 points in total, while
            // Yes on the same card gives +1 and -1.
            Survive_Value = -1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 10)
        {
            // Morality +2 with survival -1 and no RPC; Yes on card 10 gave +1 and -2.
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 12)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 13)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 16)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 19)
        {
            // Morality-only, yet Back is still set, unlike the other single-value cards in this
            // table. Survive_Value keeps its earlier contents and is not added.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 20)
        {
            // Survival +2 with no RPC and no Back, while card 0's +2 brings MinusScoreRpc. Each
            // repeated No adds 2, so two clicks add 4.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 21)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 24)
        {
            // Cards 24, 28 and 30 give identical No results (+2 and -1 with MinusScoreRpc); card
            // 29 has the same deltas without the RPC.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 26)
        {
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 28)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 29)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 30)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 31)
        {
            // Cards 31 and 32 give morality +1 with no Back, the opposite of their Yes results.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 32)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
        }
        else if (RandomNumber == 33)
        {
            // Cards 33 and 34 both give +1 and -1 and set Back; numbers above 34 fall through.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 34)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
    }
    
    /// <summary>
    /// No table for the yo player, cards 0 to 29; like YesScore_Yo it has no branch for 30 to 34.
    /// Cards 15, 26 and 29 change only survival and skip Back, so those cards stay answerable
    /// through either button. MinusScoreRpc fires on 3, 5, 10, 16, 17 and 28, the same cards where
    /// Yes calls PlusScoreRpc. PlusScoreRpc fires only on card 1, where Yes calls MinusScoreRpc.
    /// </summary>
    public void NoScore_Yo(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Card 0 gives -1 and +1 here against +1 and -1 from Yes.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 1)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            // Exact reverse of Yes on card 3, which gave -2 and +1 with PlusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 10)
        {
            // Survival +2 only, yet Back is set and MinusScoreRpc is called. Morality is neither
            // changed nor added, while Yes on card 10 moved both values.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 12)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 13)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 15)
        {
            // Survival +1 with no Back. Together with the Yes branch (-1), this card can be
            // answered again and again, each answer moving survival by 1.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 16)
        {
            // Example: survival +3 and morality -2 with MinusScoreRpc, the exact reverse of yes on
            // card 16.
            Survive_Value = 3;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 17)
        {
            // Reverse of Yes on card 17, which gave -2 and +1 with PlusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 20)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 21)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 23)
        {
            // Survival +1 and morality -2 with no RPC, the reverse of Yes on card 23.
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 24)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 26)
        {
            // Survival -1 with no Back; each click cancels one Yes click on the same card.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 28)
        {
            // Survival +3 with MinusScoreRpc, the reverse of yes on card 28.
            Survive_Value = 3;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 29)
        {
            // Last yo entry; numbers 30 and up, the chance cards included, find no branch in
            // either yo table.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
    }

    /// <summary>
    /// Chance cards 30 to 34 each add 1 to survival, once for the card, from Start. They leave
    /// morality, the score and Back unchanged and do not depend on check. Any other number,
    /// including the ordinary cards 0 to 29, matches no branch and changes nothing.
    /// </summary>
    private void ChanceCard(int RandomNumber)
    {
        // All five branches are identical, so any yo chance card gives +1 survival whichever of 30
        // to 34 it is; a ScoreManager survival of 2 becomes 3.
        if (RandomNumber == 30)
        {
            // Also overwrites the Survive_Value field, which a later Yes or No branch on a 0 to 29
            // card would replace with its own delta.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 31)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 32)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 33)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
        else if (RandomNumber == 34)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
        }
    }
}
