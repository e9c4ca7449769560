/*
 * Holds references to twenty-two GameObjects, eleven with the cor_ prefix and eleven with wro_, in
 * public fields that the Inspector or other scripts can set. Its Start and Update are empty, so it
 * has no behavior of its own.
 */
using UnityEngine;

public class NenengPrefab : MonoBehaviour
{

    /// <summary>
    /// Each field is null until it is assigned.
    /// </summary>
    public GameObject cor_talino;
    public GameObject cor_award;
    public GameObject cor_champion;
    public GameObject cor_ilu;
    public GameObject cor_nagmana;
    public GameObject cor_tutor;
    public GameObject cor_memorize;
    public GameObject cor_banga;
    public GameObject cor_wagi;
    public GameObject cor_winner;
    public GameObject cor_wow;
    public GameObject wro_future;
    public GameObject wro_ayMali;
    public GameObject wro_hayNaku;
    public GameObject wro_huhu;
    public GameObject wro_hula;
    public GameObject wro_nagmana;
    public GameObject wro_maliNaNaman;
    public GameObject wro_push;
    public GameObject wro_sablayPalpak;
    public GameObject wro_sayang;
    public GameObject wro_unfriend;



    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }
}
