/*
 * Drives the game's start screen. OnEnable pushes a Start UI position and an exit callback onto
 * UiMgr's lists, and OnDisable removes the last entry of each, so the two must stay paired. Awake
 * shows the 360 login button only on the 360 channel before a second login. Start plays background
 * audio, shows the player ID, and then either initializes the payment operator or opens the
 * online-pack panel.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Start
{
    public class StartPanel : MonoBehaviour
    {
        public ButtonClick buttonClick;
        public Transform AboutPanel;
        public Transform HelpPanel;
        public Transform CdKeyPanel;
        public Text uidText;
        public Button _360Btn;
        public Mail mail;
        public OnlinePackPanel onlinePackPanel;

        void Awake()
        {
            // The listener is added once here rather than in OnEnable, so re-enabling the panel
            // does not stack duplicate handlers.
            if ( Data.self.channelType == ChannelType._360 && !Data.self.saveIsSecondLogin )
            {
                _360Btn.onClick.AddListener(() =>
                {
                    Set360Login(true);
                });
                _360Btn.gameObject.SetActive(true);
            }
            else
            {
                _360Btn.gameObject.SetActive(false);
            }
        }

        void OnEnable()
        {
            Data.self.isInMainAttack = false;
            UiMgr.self.UiPos.Add(LogUiPos.Start);
            // OnDisable removes the last PanelAction, which is this callback only if nothing was
            // appended after it.
            UiMgr.self.PanelAction.Add(() => SetExitGame());
            DoubleGiftBoxManager.Instance.TryShow(GiftPushPageId.Main);
            StepLoggerManager.Instance.SendStep(1);
            UiMgr.self.ShowGift(true);
        }

        void Update()
        {
            // This is polled every frame, and every frame the condition holds appends another
            // Start entry to UiPos.
            if (AldeniaSDKCallback.self.showGifts.Count > 0 && UiMgr.self.isShowedGiftServerControl == false)
            {
                UiMgr.self.UiPos.Add(LogUiPos.Start);
                UiMgr.self.ShowGift(true);
            }
        }

        void popGiftBox()
        {
            if (AldeniaSDKCallback.self.showGifts.Count > 0 && UiMgr.self.isShowedGiftServerControl == false)
            {
                UiMgr.self.UiPos.Add(LogUiPos.Start);
                UiMgr.self.ShowGift(true);
            }
        }

        void OnDisable()
        {
            // The count guards stop RemoveAt(-1) from throwing when a list is already empty.
            if (UiMgr.self.UiPos.Count >= 1)
                UiMgr.self.UiPos.RemoveAt(UiMgr.self.UiPos.Count - 1);
            if (UiMgr.self.PanelAction.Count >= 1)
                UiMgr.self.PanelAction.RemoveAt(UiMgr.self.PanelAction.Count - 1);
        }

        void Start()
        {
            Data.self.SetPlayBgAC(UiMgr.self.uiBgAudioClip);
            UiMgr.self.uId = AldeniaSDKMgr.self.GetUserId();
            uidText.text = "玩家ID：" + UiMgr.self.uId;
            // The online-pack panel appears only when the player is offline and the online-pack
            // flag is unset.
            if (Data.self.saveIsOnlinePack || PaymentSDK.getInstance.GetIsHaveInternet())
            {
                PaymentSDK.getInstance.SetInitOperator();
            }
            else
            {
                onlinePackPanel.gameObject.SetActive(true);
            }
        }

        #region 360登陆
        void Set360Login(bool isAcrossScreen)
        {
            _360SDKMgr.self.isLandScapeLogin(isAcrossScreen);
        }
        public void SetHide360Btn()
        {
            _360Btn.gameObject.SetActive(false);
        }
        #endregion

        #region 开始游戏
        public void StartGame()
        {
            gameObject.SetActive(false);
            UiMgr.self.selectRolePanel.gameObject.SetActive(true);
            UiMgr.self.selectRolePanel.roles.SetRandomRole();
            // The pack panel is offered only after at least one chapter has been passed.
            if (Data.self.savePassChapterI >= 1)
                UiMgr.self.SetRandomShowPackPanel();
            // Index 2 requires uiBtnAudioClip to hold at least three clips.
            Data.self.SetPlayEffectAC(UiMgr.self.uiBtnAudioClip[2]);
        }
        #endregion

        public void SetExitGame()
        {
            LogPageManager.Instance.Flush();
            Payment.self.ExitGame();
            Data.self.SetPlayEffectAC(UiMgr.self.uiBackBtnAudioClip);
        }
    }
}
