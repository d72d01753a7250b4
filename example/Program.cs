// Plays the engine's part: builds the start menu's scene from plain objects, then runs a frame
// for each line read from standard input.
using System;
using Start;
using UnityEngine;

// Wires up a Data, a UiMgr and a StartPanel, wakes them in that order, then shows and starts the
// panel. Each input line is then handled as a 360 press, a queued gift or a StartPanel method
// name, and is followed by one Update while the panel is shown.
Data data = new()
{
    channelType = ChannelType._360,
    savePassChapterI = 1,
    bgAudioSource = new(),
    effectAudioSource = new()
};
UiMgr uiMgr = new()
{
    uiBgAudioClip = new() { name = "menuMusic" },
    uiBtnAudioClip = new AudioClip[] { null, null, new() { name = "startSound" } },
    uiBackBtnAudioClip = new() { name = "backSound" },
    giftPanel = new() { name = "GiftPanel" },
    packPanels = new Transform[] { new() { name = "PackPanelA" }, new() { name = "PackPanelB" } },
    selectRolePanel = new() { name = "SelectRolePanel" }
};
uiMgr.selectRolePanel.roles = new() { roleObjects = new Transform[] { new() { name = "RoleA" }, new() { name = "RoleB" } } };
StartPanel startPanel = new()
{
    name = "StartPanel",
    _360Btn = new() { name = "360Btn" },
    uidText = new() { name = "uidText" },
    onlinePackPanel = new() { name = "OnlinePackPanel" }
};
// This wake order sets Data.self and UiMgr.self before StartPanel's Awake and Start run.
data.SendMessage("Awake");
uiMgr.SendMessage("Awake");
startPanel.SendMessage("Awake");
startPanel.gameObject.SetActive(true);
startPanel.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    // When the button is hidden, "360" falls through to the method lookup, which finds nothing;
    // "gift sword" queues "sword", so a later UiMgr.ShowGift(true) can show the gift panel.
    if (line == "360" && startPanel._360Btn.activeSelf)
        startPanel._360Btn.onClick.Invoke();
    else if (line.StartsWith("gift "))
        AldeniaSDKCallback.self.showGifts.Add(line.Substring(5));
    else
        startPanel.GetType().GetMethod(line, Type.EmptyTypes)?.Invoke(startPanel, null);
    if (startPanel.activeSelf)
        startPanel.SendMessage("Update");
}
