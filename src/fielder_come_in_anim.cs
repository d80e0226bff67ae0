/*
 * Walks a fielder onto the ground. Start_walk_In places the object at a random spot, faces it
 * toward x = 0, swaps in the come-to-ground animator and sets a random speed that Update applies
 * each frame. change_Anim reschedules itself every few seconds to raise changeanim, and Update
 * clears it at anim_end. A value of exactly 1 also starts end_sceane, which removes the walk-in
 * after ten seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class fielder_come_in_anim : MonoBehaviour
{
    float posY, posZ;
    float posX = 85;
    RuntimeAnimatorController animControl;
    bool is_walkin_start;
    float walkspeed;
    void Start_walk_In(float animval)
    {

        if (animval < 4)
        {
            // Integer division truncates, so posZ is a whole number: 2500 / 1000 gives 2, and the
            // full range is -3 to 2.
            posZ=Random.Range(-3000, 3000) / 1000;
            posX=Random.Range(100000, 88000) / 1000;
            
        }
        else
        {
            posZ=Random.Range(-3000, 3000) / 1000;
            posX=Random.Range(92000, 84000) / 1000;
        }
 
        animControl = Resources.Load("Controllers/cutscene/fielder_come_to_ground") as RuntimeAnimatorController;
        gameObject.GetComponent<Animator>().runtimeAnimatorController = animControl;
        gameObject.transform.position = new Vector3(posX, posY, posZ);
        gameObject.transform.LookAt(new Vector3(0, posY,posZ));
        gameObject.GetComponent<Animator>().SetFloat("comein", animval);
        is_walkin_start = true;
        if(animval<4)
        {
            // 40 to 59 divided by 10 truncates to 4 or 5. The faster branch below always gives 7.
            walkspeed = Random.Range(40, 60) / 10;
        }
        else
        {
            walkspeed = Random.Range(70, 80) / 10;
        }
        gameObject.SendMessage("change_Anim");

        if (animval == 1)
        {
            gameObject.SendMessage("end_sceane");
        }
    }
    IEnumerator end_sceane()
    {
        yield return new WaitForSeconds(10.0f);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("remove_fielder_walkin");
    }
    IEnumerator change_Anim()
    {
        yield return new WaitForSeconds(Random.Range(40,50)/10);
        gameObject.SendMessage("change_Anim");
        gameObject.GetComponent<Animator>().SetBool("changeanim", true);
    }
    void Update()
    {
        if (is_walkin_start)
        {
            gameObject.transform.Translate(Vector3.forward * Time.deltaTime *walkspeed);
            if (gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("anim_end"))
            {
                gameObject.GetComponent<Animator>().SetBool("changeanim", false);
            }
        }
    }
}
