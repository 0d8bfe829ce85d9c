/*
 * Drives one shop button for a purchasable pack, chosen by the GameObject's name: Item_drink,
 * Item_ero, Item_extreme or Item_exclusive. The button's sprite mirrors two Game_Manager flags per
 * pack, whether the pack is bought and whether it is switched on, and is refreshed every physics
 * step. A click either starts a purchase through the Purchases component on the object named Shop
 * or, once the pack is bought, toggles it on or off. The exclusive pack also needs a non-empty
 * owner name before it can be switched on.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class Buy_buttons : MonoBehaviour
{

    /// <summary>
    /// Indexed by state: 0 not bought, 1 bought but off, 2 bought and on; at least three sprites
    /// are needed.
    /// </summary>
    public Sprite[] Item_status;
    /// <summary>
    /// Hidden once the exclusive pack is owned.
    /// </summary>
    public GameObject Best_buy_banner;
    /// <summary>
    /// Shown with the owner's name while the exclusive pack is on.
    /// </summary>
    public GameObject Exclusive_main;
    public GameObject Exclusive_owner;
    /// <summary>
    /// Source of the name required to switch the exclusive pack on.
    /// </summary>
    public Text Owner_name;
    public AudioClip Click_sound;

    /// <summary>
    /// Calls Start every physics step, so the sprite follows flag changes made by other code
    /// without waiting for a click.
    /// </summary>
    void FixedUpdate()
    {
        Start();
    }

    void Start()
    {

        // The name checks are separate ifs; an object whose name matches none of the four keeps
        // whatever sprite it has.
        if (gameObject.name == "Item_drink")
        {
            if (Game_Manager.Drink_pack_buyed == false)
            {

                gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[0];

            }
            else
            {

                if (Game_Manager.Drink_pack_active == false)
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }
                else
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }

            }



        }


        if (gameObject.name == "Item_ero")
        {

            if (Game_Manager.Erotic_pack_buyed == false)
            {

                gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[0];

            }
            else
            {

                if (Game_Manager.Erotic_pack_active == false)
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }
                else
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }

            }



        }


        if (gameObject.name == "Item_extreme")
        {
            if (Game_Manager.Extreme_pack_buyed == false)
            {

                gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[0];

            }
            else
            {

                if (Game_Manager.Extreme_pack_active == false)
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }
                else
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }

            }


        }


        if (gameObject.name == "Item_exclusive")
        {
            if (Game_Manager.Exclusive_pack_buyed == false)
            {

                gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[0];

            }
            else
            {

                // Reapplied on every refresh while the exclusive pack is owned, not only once.
                Best_buy_banner.SetActive(false);
                Exclusive_owner.SetActive(true);

                if (Game_Manager.Exclusive_pack_active == false)
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }
                else
                {

                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }

            }
        }

    }

    void OnMouseDown()
    {
        // Looks up FX_1 by name on every click, so an object with that name and an AudioSource
        // must exist in the scene.
        GameObject.Find("FX_1").GetComponent<AudioSource>().clip = Click_sound;
        GameObject.Find("FX_1").GetComponent<AudioSource>().Play();

        if (gameObject.name == "Item_drink")
        {

            if (Game_Manager.Drink_pack_buyed == false)
            { //Если пака нет, создаем запрос на покупку

                // The index passed to BuyNonConsumable selects the pack: 0 drink, 1 erotic, 2
                // extreme, 3 exclusive.
                GameObject.Find("Shop").GetComponent<Purchases>().BuyNonConsumable(0);
            }
            else
            { //Если пака куплен, можем вкл или выкл её

                // Once the pack is bought, each click flips its active flag and sets the matching
                // sprite immediately instead of waiting for the next refresh.
                if (Game_Manager.Drink_pack_active == false)
                {
                    Game_Manager.Drink_pack_active = true;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }
                else
                {
                    Game_Manager.Drink_pack_active = false;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];
                }

            }

        }


        if (gameObject.name == "Item_ero")
        {

            if (Game_Manager.Erotic_pack_buyed == false)
            {

                GameObject.Find("Shop").GetComponent<Purchases>().BuyNonConsumable(1);
            }
            else
            {

                if (Game_Manager.Erotic_pack_active == false)
                {
                    Game_Manager.Erotic_pack_active = true;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }
                else
                {
                    Game_Manager.Erotic_pack_active = false;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }

            }


        }


        if (gameObject.name == "Item_extreme")
        {

            if (Game_Manager.Extreme_pack_buyed == false)
            {

                GameObject.Find("Shop").GetComponent<Purchases>().BuyNonConsumable(2);
            }
            else
            {

                if (Game_Manager.Extreme_pack_active == false)
                {
                    Game_Manager.Extreme_pack_active = true;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                }
                else
                {
                    Game_Manager.Extreme_pack_active = false;
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];
                }

            }


        }


        if (gameObject.name == "Item_exclusive")
        {

            if (Game_Manager.Exclusive_pack_buyed == false)
            {

                GameObject.Find("Shop").GetComponent<Purchases>().BuyNonConsumable(3);
            }
            else
            {

                if (Game_Manager.Exclusive_pack_active == false)
                {

                    // With an empty name the click does nothing and the pack stays off.
                    if (Owner_name.text != string.Empty)
                    {

                        Game_Manager.Exclusive_pack_active = true;
                        Exclusive_main.SetActive(true);
                        Exclusive_main.GetComponent<Text>().text = "Exclusive version for " + Owner_name.text;
                        gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[2];
                        // Saves the name under the ExName key in PlayerPrefs; turning the pack off
                        // later leaves that saved name in place.
                        PlayerPrefs.SetString("ExName", Owner_name.text);
                    }

                }
                else
                {
                    // Turning the pack off hides the caption but keeps both Owner_name and the
                    // saved name.
                    Game_Manager.Exclusive_pack_active = false;
                    Exclusive_main.SetActive(false);
                    gameObject.GetComponent<SpriteRenderer>().sprite = Item_status[1];

                }


            }



        }

    }

}
