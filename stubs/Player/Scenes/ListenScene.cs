// Stands in for Unity's Listen scene: the animal behind the curtain, three animal buttons, the sound button and the back button.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The three animal buttons stand 500 px apart at x -500, 0 and 500, each added to aninalInBox in
/// order with a hidden correct child.
/// </summary>
public static class ListenScene
{
    [Scene("Listen")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        Listen listen = canvas.gameObject.AddComponent<Listen>();
        listen.aninalInCurtain = Kit.Image(canvas, "animalInCurtain", 0, 300, 200, 200).transform;
        listen.curtain = Kit.Image(canvas, "curtain", 0, 423, 1200, 560).transform;
        listen.aninalInBox = new List<Transform>();
        for (int i = 0; i < 3; i++)
        {
            Button animal = Kit.Button(canvas, "animal" + (i + 1), -500 + i * 500, -300, 200, 200);
            animal.onClick.AddPersistentCall(listen, "OnBtnAnimal", animal);
            Kit.Image(animal.transform, "Image", 0, 0, 200, 200);
            Kit.Node(animal.transform, "correct").gameObject.SetActive(false);
            listen.aninalInBox.Add(animal.transform);
        }
        listen.btnPlaySound = Kit.Button(canvas, "btn_sound", 760, 300, 160, 160);
        listen.btnPlaySound.onClick.AddPersistentCall(listen, "OnBtnSound", listen.btnPlaySound);
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(listen, "OnBtnBack", back);
        RectTransform popup = Kit.Canvas("PopupCanvas");
        listen.levelupMask = Kit.Image(popup, "levelupMask", 0, 0, 1920, 1080).transform;
        listen.levelupMask.gameObject.SetActive(false);
    }
}
