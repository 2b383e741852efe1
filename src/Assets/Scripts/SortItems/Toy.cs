using UnityEngine;

public class Toy : MonoBehaviour {
    public int id = -1;
    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
