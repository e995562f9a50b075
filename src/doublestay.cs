/*
 * Counts how many times all four tagged tyre colliders are inside this trigger together and drives
 * a two-stage indicator from it: the first time swaps block 1 to green and block 2 to orange, the
 * second time turns block 2 green. The flags are static, so every instance shares them, and Start
 * resets them. Update shows congo and parkbtn while block2green is active, and Park sets
 * gameplay.complete for gameplay to pick up.
 */
using UnityEngine;

public class doublestay : MonoBehaviour {
	public GameObject parkbtn,congo,block1orange,block1green,block2white,block2green,block2orange;
	public static bool t1,t2,t3,t4,b1,b2,once;
	int count;
	public GameObject o1,g1,o2,g2,w2;
	// Use this for initialization
	void Start () {
		count = 0;
		Time.timeScale = 1;
		t1=false;
		t2=false;
		t3=false;
		t4=false;
		b1=false;
		b2=false;
		once = true;
		o1.SetActive (true);
		w2.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		if(block2green.activeInHierarchy){
			congo.SetActive(true);
			parkbtn.SetActive(true);

		}
	}
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "tyre1") {
			print ("abc1");
			t1 = true;
		} 
		if (col.gameObject.tag == "tyre2") {
			print ("abc2");
			t2 = true;
		}
		if (col.gameObject.tag == "tyre3") {
			print ("abc3");
			t3 = true;
		}
		if (col.gameObject.tag == "tyre4") {
			print ("abc4");
			t4 = true;
		}
		if (t1 == true && t2 == true && t3 == true && t4 == true) {
			b1 = true;
			// count stops at 2, so later full sets keep b2 true and show block 2 green again.
			if (count < 2) {
				count++;
			}
			if (count == 2) {
				b2 = true;
			}
			if (b1 == true && once == true) {
				print ("count1");
				block1green.SetActive (true);
				block1orange.SetActive (false);
				block2white.SetActive (false);
				block2orange.SetActive (true);
				g1.SetActive (true);
				o1.SetActive (false);
				w2.SetActive (false);
				o2.SetActive (true);
				b1 = false;
				once = false;
				// Clearing the tyre flags means each tyre must enter again before the second stage
				// can count.
				t1 = false;
				t2 = false;
				t3 = false;
				t4 = false;
			}
			if (b2 == true) {
				print (count);
				print ("count2");
				block2green.SetActive (true);
				block2orange.SetActive (false);
				g2.SetActive (true);
			}
		} 
	}
	void OnTriggerExit(Collider col){
		if (col.gameObject.tag == "tyre1") {
			print ("xyz1");
			t1 = false;
		} 
		if (col.gameObject.tag == "tyre2") {
			print ("xyz2");
			t2 = false;
		}
		if (col.gameObject.tag == "tyre3") {
			print ("xyz3");
			t3 = false;
		}
		if (col.gameObject.tag == "tyre4") {
			print ("xyz4");
			t4 = false;
		}
		if (t1 == false && t2 == false && t3 == false && t4 == false) {
			print ("xyz");
			if (b1 == true) {
				print ("!b1");
				if(once == true){
					block1green.SetActive (false);
					block1orange.SetActive (true);
					block2white.SetActive (true);
					block2orange.SetActive (false);
					g1.SetActive (false);
					o1.SetActive (true);
					w2.SetActive (true);
					o2.SetActive (false);
					b1 = false;
					once = false;
				}

			}
			// b2 and count stay set, so the next time all four tyres are in, block 2 turns green
			// again.
			if (b2 == true) {
				print ("!b2");
				block2green.SetActive (false);
				block2orange.SetActive (true);
				parkbtn.SetActive (false);
				congo.SetActive(false);
				g2.SetActive (false);
				o2.SetActive (true);


			}
		}
	}
	public void Park(){
		parkbtn.SetActive (false);

		gameplay.complete = true;
	}

}
