/*
 * Shows the end-of-game card when this object wakes. It stops the shared audio source and reads
 * the player side from Gamemanager. It takes the survival and morality scores from the
 * ScoreManager on Score and turns them, partly at random, into a card index in JudgeNumber.
 * SetImage_Ya or SetImage_Yo then plays an ending clip, tints the image and fills in the card
 * text. The scores are read only in Awake, so they must be final before this object wakes; later
 * changes are never seen.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Unity.Netcode;
using static Gamemanager;


public class TheEndManager : MonoBehaviour
{
    /// <summary>
    /// Tinted yellow for every card on both sides, so the colour never tells cards apart.
    /// </summary>
    [SerializeField]
    private Image image;

    /// <summary>
    /// Must carry a ScoreManager; its Survive_Value and Moral_Value are the only inputs to the card
    /// choice besides the player side.
    /// </summary>
    [SerializeField]
    private GameObject Score;
    /// <summary>
    /// Must carry a GameVisualManager, whose AudioManager source and HappyEndingBGM and
    /// BadEndingBGM clips are used for the ending music.
    /// </summary>
    [SerializeField]
    private GameObject GameVisualManager;

    /// <summary>
    /// Receives the card text. Each text begins with its label, G51 to G66 on the ya side and J51
    /// to J62 on the yo side, so the label equals JudgeNumber plus 51, e.g. index 4 shows G55 or
    /// J55.
    /// </summary>
    [SerializeField]
    private TextMeshProUGUI TheEndText;
    /// <summary>
    /// Card index set once in Awake. It keeps its default of 0 if no branch assigns it, and it is
    /// only displayed when the side is ya or yo.
    /// </summary>
    private int JudgeNumber;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Decides the whole ending in one pass: side first, then survival band, then morality band.
    /// Morality above 4 means 5 or more for an int, so the two morality tests split every value
    /// between them. Random.Range with int bounds excludes the upper bound, e.g. Range(0, 2) gives
    /// 0 or 1 and Range(8, 13) gives 8 to 12.
    /// </summary>
    private void Awake()
    {
        // Stopped before any PlayOneShot below, so whatever the source was playing ends before the
        // ending clip starts.
        GameVisualManager.GetComponent<GameVisualManager>().AudioManager.Stop();

        // The ya side maps to 16 cards (0 to 15): survival 0, 1 to 8, or 9 and above, each split
        // by morality above 4 or at most 4, so every morality has a card.
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
        {
            // Lowest ya band is survival exactly 0. A value below zero would not match here and
            // would fall into the next band, whose test is only <= 8.
            if (Score.GetComponent<ScoreManager>().Survive_Value == 0)
            {
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    // Two equally likely cards, 0 or 1. Card 0 plays the happy clip and card 1 the
                    // bad one, so the music in this band is an even toss.
                    JudgeNumber = UnityEngine.Random.Range(0, 2);
                }
                // A plain if rather than else; the two morality tests are complementary, so
                // exactly one of them assigns JudgeNumber.
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    // Cards 2 or 3, both with the bad clip.
                    JudgeNumber = UnityEngine.Random.Range(2, 4);
                }
            }
            else if (Score.GetComponent<ScoreManager>().Survive_Value <= 8)
            {
                // Survival 1 to 8 with morality 5 or more always gives the single card 4, with no
                // random draw.
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    JudgeNumber = 4;
                }
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    // Cards 5, 6 or 7, one third each, all with the bad clip.
                    JudgeNumber = UnityEngine.Random.Range(5, 8);
                }
            }
            else if (Score.GetComponent<ScoreManager>().Survive_Value >= 9)
            {
                // Survival 9 or more. Coming after the <= 8 test, this condition holds for every
                // remaining int.
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    // Cards 8 to 12, five equally likely, all of which play the happy clip.
                    JudgeNumber = UnityEngine.Random.Range(8, 13);
                }
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    // Cards 13, 14 or 15, all with the bad clip.
                    JudgeNumber = UnityEngine.Random.Range(13, 16);
                }
            }
            // Called inside the ya block, so it only receives indexes 0 to 15 from the ranges
            // above.
            SetImage_Ya();
        }

        // A separate if, not else; the sides exclude each other, so at most one block runs. A side
        // that is neither leaves the text and image untouched, with the audio already stopped.
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
        {
            // The yo side uses narrower survival bands (0, 1 to 5, and 6 or more) mapping to 12
            // cards, 0 to 11.
            if (Score.GetComponent<ScoreManager>().Survive_Value == 0)
            {
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    // No random draw at survival 0 on this side: morality alone picks card 0 or 1,
                    // and both play the bad clip.
                    JudgeNumber = 0;
                }
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    JudgeNumber = 1;
                }
            }
            else if (Score.GetComponent<ScoreManager>().Survive_Value <= 5)
            {
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    // Survival 1 to 5 with morality 5 or more gives the single card 2.
                    JudgeNumber = 2;
                }
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    // Cards 3 or 4, both with the bad clip.
                    JudgeNumber = UnityEngine.Random.Range(3, 5);
                }
            }
            else if (Score.GetComponent<ScoreManager>().Survive_Value >= 6)
            {
                if (Score.GetComponent<ScoreManager>().Moral_Value > 4)
                {
                    // Cards 5 to 8, all with the happy clip.
                    JudgeNumber = UnityEngine.Random.Range(5, 9);
                }
                if (Score.GetComponent<ScoreManager>().Moral_Value <= 4)
                {
                    // Cards 9, 10 or 11. 9 and 10 play the happy clip and 11 the bad one, so a
                    // draw of 11 is the only bad ending for high survival on this side.
                    JudgeNumber = UnityEngine.Random.Range(9, 12);
                }
            }
            // Receives only indexes 0 to 11 from the yo ranges above.
            SetImage_Yo();
        }
    }
    /// <summary>
    /// Applies ya card JudgeNumber with one if per index from 0 to 15, so any other value changes
    /// nothing. Each branch plays HappyEndingBGM for cards 0 and 8 to 12 or BadEndingBGM for the
    /// rest, sets the yellow tint and writes the card text.
    /// </summary>
    private void SetImage_Ya()
    {
        // Card 0 is the only happy card in the survival-0 band.
        if (JudgeNumber == 0)
        {
            // PlayOneShot plays the clip on the source without replacing the source's assigned
            // clip.
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G51 結局卡\n奧西茨基 1889-1938年\n德國記者，曾批評「全國人心何等懶散，竟將愚蠢懦夫（希特勒）當成領袖、效法的典範？」\n1933年他被納粹囚禁於集中營，承受體力勞動及暴力毆打。\n1935年獲得諾貝爾和平獎。納粹迫於國際壓力釋放他，但他在集中營時感染肺結核，兩年後病逝。";
        }
        // Card 1 is the bad-clip partner of card 0 in the same random pair.
        if (JudgeNumber == 1)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G52 結局卡\n隆美爾 1891-1944年\n二次大戰著名德國陸軍元帥，外號「沙漠之狐」。\n二戰末期，因不滿希特勒的統治，加入希特勒暗殺計畫。失敗後，希特勒讓他選擇有榮譽的自殺，或接受軍法審判、全家送至集中營。\n最終，隆美爾選擇了前者，服毒身亡。";
        }
        // Cards 2 and 3 come only from survival 0 with morality 4 or less.
        if (JudgeNumber == 2)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G53 結局卡\n海德里希 1904-1942年\n1934年擔任蓋世太保首長，在未經法律程序的情況下監禁公民。\n蓋世太保以「執行領袖的意志」為理由，就能隨意拘捕民眾送往集中營或加以殺害。因此他被稱為「納粹劊子手」、「布拉格屠夫」。\n1942年，遭到兩名捷克人刺殺，傷重不治。";
        }
        if (JudgeNumber == 3)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G54 結局卡\n戈培爾 1879-1945年\n1924年擔任納粹黨宣傳部長，因善於造勢、演講，被譽為「宣傳天才」。\n他大量焚毀禁書，積極控制德國媒體，對納粹的成功有極大貢獻，且自始至終服從希特勒，一同面對德國戰敗。\n1945年5月1日即希特勒自殺後隔天，他與妻子在先殺死6個孩子之後自盡。";
        }
        // Card 4 is reached only from survival 1 to 8 with morality 5 or more.
        if (JudgeNumber == 4)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G55 結局卡\n皮雷茨基 1901-1948年\n波蘭騎兵隊上尉，為蒐集情報，自願進入奧斯維辛集中營。曾號召囚犯成立反抗組織，惜未能成功。\n1943年，他逃離後將所見所聞寫成《威托德報告》，記錄了集中營暴行。\n戰後波蘭共產黨建立政權，因皮雷茨基曾為反共政權蒐集情資，1948年遭到共產黨處決。";
        }
        // Cards 5 to 7 are the low-morality draw for survival 1 to 8.
        if (JudgeNumber == 5)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G56 結局卡\n穆勒 1883-1945年\n德國神學家，他擔任主教時，禁止牧師在講道中發表批評政治言論，甚至允許蓋世太保監督教會。\n他宣揚「耶穌是亞利安人的耶穌」，並支持希特勒迫害猶太人。\n1945年7月，穆勒在柏林自殺身亡，此時德國已經宣布投降。";
        }
        if (JudgeNumber == 6)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G57 結局卡\n希姆萊 1900-1945年\n1943年出任德國內政部長，宣稱「消滅猶太民族」是亞利安人肩負的困難義務。\n被認為必須對歐洲600萬名猶太人、同性戀者、共產黨人的大屠殺負起主要責任。\n二戰末期，當希特勒得知他意圖與同盟國秘密談判停戰協定後，立即免職。德國投降後，被盟軍拘捕，服毒自殺。";
        }
        if (JudgeNumber == 7)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G58 結局卡\n羅森堡 1893-1946年\n為納粹黨思想領袖。其演說內容包含種族清洗、地緣政治、生存空間和納粹主義，對種族屠殺需負有重大責任。\n其代表著作《20世紀的神話》銷量超過100萬冊。\n德國投降後，羅森堡於紐倫堡審判中以戰犯身份被判處絞刑。";
        }
        // Cards 8 to 12 form the happy run drawn for survival 9 or more with morality 5 or more.
        if (JudgeNumber == 8)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G59 結局卡\n杜克維茲 1904-1973年\n德國外交官，二戰時在德國佔領下的丹麥擔任隨員。\n他私下透露丹麥猶太人將被遣送的確切時間。於是丹麥人自發性動員，偷偷用漁船將7900名猶太人載到中立國瑞典。\n戰後他持續在外交部服務，於1971年得到以色列政府褒揚為「國際義人」。";
        }
        if (JudgeNumber == 9)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G60 結局卡\n辛德勒 1908-1974年\n德國資本家，二戰時開設工廠雇用大量猶太工人，挽救約1100人免遭屠殺。\n其舉動起初受利益驅使，後期他卻耗盡積蓄去維護猶太人生命。戰後，辛德勒一貧如洗，依靠猶太人救濟過活。\n1963年以色列授予國際義人稱號。逝世後安葬耶路撒冷聖地錫安山，是唯一葬於此地的納粹黨成員。";
        }
        if (JudgeNumber == 10)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G61 結局卡\n克勒韋爾因加1894-1980\n荷蘭萊頓大學法學院教授。1940年因抗議反猶法令，聲援被納粹解雇的猶太同事，隔天被送往集中營，幸而存活下來。\n1945年萊頓大學在戰後重新營運，克勒韋爾因加成功復職。\n1953年，獲得美國政府授予自由勳章，表揚他在戰爭期間對自由的捍衛";
        }
        if (JudgeNumber == 11)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G62 結局卡\n尼莫拉 1892-1984年\n德國神學家。納粹執政初期，承諾保障教會財產權、自主權與信仰自由。\n1937年納粹逮捕不滿的神職人員，於是尼莫拉公開反對納粹，遭到逮捕。展轉於薩克森、達豪集中營，差點被處死。\n戰後他致力於推動和平對話，獲得列寧和平獎。1984年去世，享壽92歲。";
        }
        if (JudgeNumber == 12)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G63 結局卡\n拜茲 1913-2013年\n前克魯伯鋼鐵公司總裁。他曾像辛德勒一樣向政府申請猶太勞工。\n此外，他還將猶太兒童藏匿在家中房間來躲避緝捕，也曾因遭蓋世太保懷疑，差一點就被逮捕。\n1944年，國軍徵召他入伍，間接停止了救援行動。\n1973年，得到以色列政府「國際義人」的褒揚。";
        }
        // Cards 13 to 15 are the low-morality draw for survival 9 or more, all with the bad clip.
        if (JudgeNumber == 13)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G64 結局卡\n門格勒 1911-1979年\n1943年，在奧斯威辛集中營擔任黨衛軍醫師。\n他在集中營時罔顧人命，進行慘無人道的活體實驗。戰後，他繼續在西德行醫，被追捕後逃亡南美。\n1959年，受到一千萬馬克的重金懸賞通緝。最終，於1979年意外溺死於巴西。";
        }
        if (JudgeNumber == 14)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G65 結局卡\n史圖侯德 1898-1986年\n德國航空部門醫學家，因研究負壓真空下人體出現的反應，被譽為「太空醫學之父」。\n但他利用猶太囚犯進行活體實驗，對囚犯而言是極為痛苦的酷刑。\n二戰後，他在美國太空總署擔任高階職位。過世後，曾進行人體實驗之事才被揭露，名譽掃地。";
        }
        if (JudgeNumber == 15)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "G66 結局卡\n葛朗寧 1921-2018年\n葛朗寧被稱為「奧斯維辛集中營的帳房」，負責清點從囚犯搜刮的財物，並目睹大屠殺過程。\n2014年他被指控「協助謀殺」3萬名猶太人的大規模屠殺，遭到判處有期徒刑4年。\n他申請緩刑，但被法院駁回，入獄前在醫院過世。";
        }
    }
    /// <summary>
    /// Applies yo card JudgeNumber the same way for indexes 0 to 11. The happy clip plays for cards
    /// 5 to 10 and the bad clip for 0 to 4 and 11. Indexes 12 to 15 never come from Awake on this
    /// side and would leave everything unset.
    /// </summary>
    private void SetImage_Yo()
    {
        // Cards 0 and 1 come only from survival 0 and are chosen by morality, not by chance.
        if (JudgeNumber == 0)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J51 結局卡\n柯扎克1879-1942年\n柯扎克是研究兒童心理發展的先鋒，被譽為「兒童人權之父」。1989年聯合國通過的《兒童權利公約》即源於其理念。二戰爆發後，他拒絕友人替他偽造證件來逃離猶太人聚集區。1942年，德國納粹包圍了猶太人聚集區。柯扎克和孩子們被押往死亡集中營，最終慘遭殺害。";
        }
        if (JudgeNumber == 1)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J52 結局卡\n弗朗切斯卡.曼恩?-1943年\n波蘭猶太裔芭蕾舞演員，早期被監禁於華沙猶太營。在移送過程中，據說她搶奪了軍官席林格的手槍並打傷他的腹部，同時又朝另一位軍官開槍。然而，隨後增援過來的部隊以機關槍對著整群猶太婦女掃射，造成所有猶太婦女當場身亡。弗朗切斯卡.曼恩則以手槍結束了自己的生命。";
        }
        // Card 2 is the single outcome for survival 1 to 5 with morality 5 or more.
        if (JudgeNumber == 2)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J53 結局卡\n安妮.法蘭克1929-1945年\n生於德國富裕猶太家庭。1933年納粹崛起，於是舉家遷居荷蘭。二戰時德國佔領荷蘭，與家人一起躲藏在房間深處，直到1944年才被發現，送往「奧斯威辛集中營」。在集中營裡，她與姊姊相繼因病過世。安妮的父親是全家唯一的倖存者，他繼承女兒的手稿《安妮日記》後，將其整理出版。";
        }
        // Cards 3 and 4 are the random pair for survival 1 to 5 with morality 4 or less.
        if (JudgeNumber == 3)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J54 結局卡\n哈森？-1946年1941年\n德軍佔領希臘，哈森當上猶太警察局長，自願成為抓捕逃亡者的「賞金獵人」，並向遭到囚禁的猶太人勒索珠寶、金錢。1943年，納粹將希臘當地48533名猶太人送往集中營，就連哈森父親也遭毒氣殺害。1944年10月希臘解放後，哈森被捕受審，判處死刑。";
        }
        if (JudgeNumber == 4)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J55 結局卡\n埃爾文·馬爾1900-1967年\n納粹達豪集中營火葬場的猶太人囚工。這職位名為「卡波」（Kapo），意思是管理某個特定營房的小隊長。「卡波」對待囚徒極為殘暴，這是因卡波如表現得不夠暴力，隨時會被撤換。戰後，他被美國軍事法庭起訴，一開始被判絞刑。後來，死刑被減為十年監禁，被囚禁於戰犯監獄。";
        }
        // Card 5 starts the happy run of cards 5 to 10.
        if (JudgeNumber == 5)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J56 結局卡\n佩切爾斯基1909-1990年\n蘇聯猶太人。曾在集中營策畫反抗行動，並在成功暗殺11名黨衛軍後，使420人因此越獄。事後，他和同伴輾轉進入蘇聯軍隊，並活到戰後。但他的事蹟並無人知曉。1990年佩切爾斯基默默去世。直到二十年後，其英勇事蹟才被披露，成為蘇聯和以色列的英雄。";
        }
        if (JudgeNumber == 6)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J57 結局卡\n海倫娜1920-1998年\n比利時猶太人。因對納粹恨之入骨而加入游擊隊，並利用假證件混入德軍指揮部擔任秘書。游擊隊成功暗殺數位德國軍官，打擊了德軍士氣。但人們並不曉得海倫娜的真實身份。戰爭結束後，唾罵、拳腳像海浪般湧向她，身分釐清後才得到平反。她曾主演自傳電影，傳遞猶太人的苦痛故事。";
        }
        if (JudgeNumber == 7)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J58 結局卡\n羅泰姆1924-2016年1939年\n德軍入侵波蘭，強迫猶太人住在隔離區。然而，擁擠的人數、糟糕的衛生、食物匱乏等，促使地下反抗運動興起。羅泰姆即為其中一員。1943年他參加華沙猶太人起義，有56,065名猶太人犧牲。羅泰姆幫助了數千名猶太人逃亡。戰後他移居以色列，2018年以94歲高齡病逝。";
        }
        if (JudgeNumber == 8)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J59 結局卡\n葛柏1922-2020年\n納粹挑選強健的猶太囚犯為「特遣隊」，用來協助滅絕工作。葛柏負責修剪女屍的頭髮，心裡總是懼怕在屍堆中看見家人。納粹會複查屍體，若發現值錢物品未被取出，特遣隊員也會被丟入焚化爐。戰後，特遣隊倖存者只有百人。後來他擔任納粹戰犯法庭的證人，直到2020年才以97歲高齡辭世。";
        }
        // Cards 9 and 10 are the happy part of the low-morality, high-survival draw.
        if (JudgeNumber == 9)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J60 結局卡\n米爾希1892-1972年\n1920年創立航空公司，是漢莎航空第一任總經理。納粹要求其負責二戰空軍戰鬥機的生產。米爾希因父親是猶太人，備受納粹內部質疑。然而，希特勒依然任命他為空軍大元帥，是德軍少數猶太裔軍人裡最高軍階者。二戰後米爾希被判終身監禁，1954年獲得釋放，1972年逝世。";
        }
        if (JudgeNumber == 10)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().HappyEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J61 結局卡\n魏什爾1891-1982年\n捷克猶太人記者，1933年當納粹抵制猶太人，他出面呼籲猶太人應該保存民族意識：「驕傲地戴上黃色的六芒星吧！」1938年因戰爭波及，逃亡巴勒斯坦的時候，他後悔地說道：「若能預知大屠殺的發生，我當時絕對不會提出那個口號！」";
        }
        // Card 11 is the only bad clip reachable with survival 6 or more.
        if (JudgeNumber == 11)
        {
            GameVisualManager.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(GameVisualManager.GetComponent<GameVisualManager>().BadEndingBGM);
            image.color = Color.yellow;
            TheEndText.text = "J62 結局卡\n韋內齊亞1923-2012年\n1942年，萬湖會議中提出「最終解決方案」，納粹決定滅絕猶太人。納粹在集中營裡挑選出身體強健的囚犯組成「特遣隊」，負責搜查屍體，取出值錢物品、金牙，再將屍體塞進焚燒爐。韋內齊亞是特遣隊的一員，且幸運存活下來。戰後他被視為納粹幫兇，受到猶太人的毆打及報復。";
        }
    }
}
