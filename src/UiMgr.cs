/*
 * Keeps the UI clips and panels, publishes itself as UiMgr.self in Awake, and shows either the
 * gift panel or a random pack panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Start
{
    public enum LogUiPos
    {
        Start
    }

    public class UiMgr : MonoBehaviour
    {
        public static UiMgr self;
        public List<LogUiPos> UiPos = new();
        public List<Action> PanelAction = new();
        public bool isShowedGiftServerControl;
        public string uId;
        public AudioClip uiBgAudioClip;
        public AudioClip[] uiBtnAudioClip;
        public AudioClip uiBackBtnAudioClip;
        public SelectRolePanel selectRolePanel;
        public Transform giftPanel;
        public Transform[] packPanels;

        void Awake()
        {
            self = this;
        }

        public void ShowGift(bool isShow)
        {
            // Showing is skipped while AldeniaSDKCallback.self.showGifts is empty, which leaves
            // the flag and the panel unchanged; hiding always applies.
            if (isShow && AldeniaSDKCallback.self.showGifts.Count == 0)
                return;
            isShowedGiftServerControl = isShow;
            giftPanel.gameObject.SetActive(isShow);
        }

        public void SetRandomShowPackPanel()
        {
            // This only activates the chosen panel; the other panels keep their current state.
            packPanels[new System.Random().Next(packPanels.Length)].gameObject.SetActive(true);
        }
    }
}
