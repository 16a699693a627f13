/*
 * Pages through eight help images with two arrow buttons. pageNum is the shared state: the arrow
 * methods change it and set arrow visibility, and Update shows the matching page image every
 * frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class HelpPage : MonoBehaviour {

    public Sprite page1, page2, page3, page4, page5, page6, page7, page8;
    public Image pageImg;
    public int pageNum;
    public GameObject leftArrow, rightArrow;

    /// <summary>
    /// Hides the left arrow, on the assumption that pageNum starts at 0 (the first page).
    /// </summary>
    void Start()
    {
        leftArrow.SetActive(false);
    }

    /// <summary>
    /// Moving from 6 to 7 hides the right arrow, so the last image is page8.
    /// </summary>
    public void RightArrow()
    {
        if (pageNum < 8)
        {
            pageNum += 1;
            if (pageNum == 7)
            {
                rightArrow.SetActive(false);
                leftArrow.SetActive(true);
            }
            else
            {
                rightArrow.SetActive(true);
                leftArrow.SetActive(true);
            }
        } 
    }

    /// <summary>
    /// Reaching 0 hides the left arrow and shows the right one again.
    /// </summary>
    public void LeftArrow()
    {
        if (pageNum > 0)
        {
            pageNum -= 1;
            if (pageNum == 0)
            {
                leftArrow.SetActive(false);
                rightArrow.SetActive(true);
            }
            else
            {
                leftArrow.SetActive(true);
                rightArrow.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Maps pageNum 0 to 7 onto page1 to page8; any other value leaves the current sprite
    /// unchanged.
    /// </summary>
    void Update(){
        if (pageNum == 0)
        {
            pageImg.sprite = page1;
        }
        if (pageNum == 1)
        {
            pageImg.sprite = page2;
        }
        if (pageNum == 2)
        {
            pageImg.sprite = page3;
        }
        if (pageNum == 3)
        {
            pageImg.sprite = page4;
        }
        if (pageNum == 4)
        {
            pageImg.sprite = page5;
        }
        if (pageNum == 5)
        {
            pageImg.sprite = page6;
        }
        if (pageNum == 6)
        {
            pageImg.sprite = page7;
        }
        if (pageNum == 7)
        {
            pageImg.sprite = page8;
        }
    }
}
