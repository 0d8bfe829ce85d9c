using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Picks one quest card at random from the base set and from the set of each content pack switched
/// on in the shop, never one of the two quests before it, and shows its name and text in the
/// language chosen by Game_Manager.ENG. A quest changes no score.
/// </summary>
public class FANT_SHOW : MonoBehaviour
{
    public GameObject Fant_Text;
    public GameObject Card_name;

    // Each quest: its id, then the Russian name and text, then the English name and text. The id
    // of a quest tells its set: 1.. base, 11.. drink pack, 21.. erotic pack, 31.. extreme pack.
    static readonly string[][] Base_fants = {
        new string[] {"1", "Тост", "Произнесите тост за всех игроков.", "Toast", "Make a toast to all the players."},
        new string[] {"2", "Комплимент", "Скажите комплимент игроку слева от вас.", "Compliment", "Pay a compliment to the player on your left."},
        new string[] {"3", "Анекдот", "Расскажите анекдот. Если никто не засмеется, выпейте.", "Joke", "Tell a joke. If nobody laughs, take a drink."},
        new string[] {"4", "Все вместе", "Все игроки пьют вместе с вами.", "All together", "All players drink together with you."}
    };
    static readonly string[][] Drink_fants = {
        new string[] {"11", "Коктейль", "Смешайте два напитка со стола и выпейте.", "Cocktail", "Mix two drinks from the table and drink it."},
        new string[] {"12", "Брудершафт", "Выпейте на брудершафт с игроком справа.", "Brotherhood", "Drink arm in arm with the player on your right."},
        new string[] {"13", "Без рук", "Выпейте рюмку, не касаясь её руками.", "No hands", "Drink a shot without touching it with your hands."}
    };
    static readonly string[][] Erotic_fants = {
        new string[] {"21", "Медленный танец", "Станцуйте медленный танец с игроком на ваш выбор.", "Slow dance", "Dance a slow dance with a player of your choice."},
        new string[] {"22", "Воздушный поцелуй", "Пошлите воздушный поцелуй игроку напротив.", "Air kiss", "Blow a kiss to the player opposite you."},
        new string[] {"23", "Массаж", "Сделайте массаж плеч игроку слева.", "Massage", "Give the player on your left a shoulder massage."}
    };
    static readonly string[][] Extreme_fants = {
        new string[] {"31", "Лимон", "Съешьте дольку лимона и не морщитесь.", "Lemon", "Eat a slice of lemon without making a face."},
        new string[] {"32", "Отжимания", "Отожмитесь десять раз.", "Push-ups", "Do ten push-ups."},
        new string[] {"33", "Песня", "Спойте куплет любой песни во весь голос.", "Song", "Sing a verse of any song at the top of your voice."}
    };

    public void Start_fant()
    {
        List<string[]> fants = new List<string[]> (Base_fants);
        if (Game_Manager.Drink_pack_active) {
            fants.AddRange (Drink_fants);
        }
        if (Game_Manager.Erotic_pack_active) {
            fants.AddRange (Erotic_fants);
        }
        if (Game_Manager.Extreme_pack_active) {
            fants.AddRange (Extreme_fants);
        }
        // The two quests before this one are left out, so none of them comes again too soon.
        fants.RemoveAll (f => int.Parse (f [0]) == Game_Manager.Last_fant_id || int.Parse (f [0]) == Game_Manager.PreLast_fant_id);

        string[] fant = fants [Random.Range (0, fants.Count)];
        Game_Manager.PreLast_fant_id = Game_Manager.Last_fant_id;
        Game_Manager.Last_fant_id = int.Parse (fant [0]);

        if (!Game_Manager.ENG) {
            Card_name.GetComponent<Text>().text = fant [1];
            Fant_Text.GetComponent<Text>().text = fant [2];
        }else{
            Card_name.GetComponent<Text>().text = fant [3];
            Fant_Text.GetComponent<Text>().text = fant [4];
        }
    }
}
