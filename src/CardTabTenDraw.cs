/*
 * Runs a card-draw tab. Every frame it shows the time left on the free draw, read from the card
 * data on the network manager's client object, and picks the single-draw button text. Its two
 * click handlers send single or multi draw requests. Both handlers share the static
 * CardManager.getCardCoolDown: they return at once while it is above zero and set it to 1 after
 * sending, so a repeat click is ignored until other code lowers it.
 */
using UnityEngine;

public class CardTabTenDraw : CardTab {
    public UILabel freeGetLeftTimeLabel;
    public UILabel getOneButtonLabel;

    private void Start () {

	}

    private void Update () {
        UpdateFreeGetTime();
    }

    /// <summary>
    /// Each link from the network manager down to the card data is checked for null on every frame.
    /// Until the data exists, both labels keep their last text.
    /// </summary>
    private void UpdateFreeGetTime() {
        if (ClientNetMng.GetInstance() == null) {
            return;
        }

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null) {
            return;
        }

        if (ci.cardManager == null) {
            return;
        }

        if (ci.cardManager.card == null) {
            return;
        }

        if (freeGetLeftTimeLabel == null) {
            return;
        }

        // freeGetTime is read as a number of seconds. For example, 3725 gives 1 hour, 2 minutes
        // and 5 seconds, passed as three separate arguments to the dictionary format; any whole
        // days in the span are not passed.
        System.TimeSpan time = new System.TimeSpan(0, 0, ci.cardManager.card.freeGetTime);
        freeGetLeftTimeLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(31, time.Hours, time.Minutes, time.Seconds);

        if (getOneButtonLabel != null) {
            // This is the same "<= 0" test that OnGetOneClick uses to skip the balance check, so
            // the button text and the click behaviour switch together.
            if (ci.cardManager.card.freeGetTime <= 0) {
                getOneButtonLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(29);
            }
            else {
                getOneButtonLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(28);
            }
        }
    }

    public void OnGetOneClick() {
        if (CardManager.getCardCoolDown > 0) {
            return;
        }

        if (ClientNetMng.GetInstance() == null) {
            return;
        }

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null) {
            return;
        }

        if (ci.cardManager == null) {
            return;
        }

        if (ci.cardManager.card == null) {
            return;
        }

        // While the timer is above zero, the PA_BIND_YUANBAO attribute must be at least 300, or a
        // message box is shown and nothing is sent. At zero or below, the request goes out with
        // the extra argument 1 and no balance check.
        if (ci.cardManager.card.freeGetTime > 0) {
            if (300L > ci.GetBigtAtb((int)CharAttr.PA_BIND_YUANBAO)) {
                Singleton<ShowMessageBoxUtil>.GetInstance ().ShowMessageBox (MessageBoxMessageType.YuanBaoNotEnough);
                return;
            }
            ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetOne);
            CardManager.getCardCoolDown = 1;
        } else {
            ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetOne, 1);
            CardManager.getCardCoolDown = 1;
        }
    }

    public void OnGetMultiClick() {
        if (CardManager.getCardCoolDown > 0) {
            return;
        }

        if (ClientNetMng.GetInstance() == null) {
            return;
        }

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null) {
            return;
        }

        if (ci.cardManager == null) {
            return;
        }

        // The multi draw needs at least 2700 of the same attribute. It never reads the card data
        // or the free timer, so only the card manager has to exist.
        if (2700L > ci.GetBigtAtb((int)CharAttr.PA_BIND_YUANBAO)) {
            Singleton<ShowMessageBoxUtil>.GetInstance ().ShowMessageBox (MessageBoxMessageType.YuanBaoNotEnough);
            return;
        }
        ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetMulti);
        CardManager.getCardCoolDown = 1;
    }
}
