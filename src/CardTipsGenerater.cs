/*
 * Builds the body of a card tooltip by adding title, key/value and description rows, made from
 * three prefabs, as children of a given UITable. GenerateTips walks the sections in a fixed order
 * (base attributes, active attributes, yokes, get-way text, description), each one gated by a flag
 * bit, and repositions the table once at the end. Text is wrapped in dictionary format 163 for
 * titles or 160 for rows, or in 161 instead. Which one is used depends, per section, on the
 * generate type and on whether the card has a level, is on battle or has an active yoke. Attribute
 * IDs are gathered into two five-slot buffers kept on the instance between calls.
 */
using UnityEngine;

public class CardTipsGenerater : MonoBehaviour {
    /// <summary>
    /// These flags are tested with "&amp;" in GenerateTips and can be combined. SHOWATTR_ALL sets
    /// all of the low 16 bits, so it turns on all five sections.
    /// </summary>
    public enum NeedShowAttr {
        SHOWATTR_NONE       = 0x00000000,
        SHOWATTR_BASIC      = 0x00000001,
        SHOWATTR_ACTIVE     = 0x00000002,
        SHOWATTR_YOKE       = 0x00000004,
        SHOWATTR_GETWAY     = 0x00000008,
        SHOWATTR_DESC       = 0x00000010,
        SHOWATTR_ALL        = 0x0000FFFF
    }

    /// <summary>
    /// GENERATETYPE_GRAY forces format 161 for every title and row, whatever the card's own state.
    /// The description is the exception: it is wrapped in a fixed colour tag. Yoke, get-way and
    /// description texts also have their symbols stripped.
    /// </summary>
    public enum GenerateType {
        GENERATETYPE_NORMAL     = 0,
        GENERATETYPE_GRAY       = 1,
    }

    public GameObject cardTipsTitlePrefab;
    public GameObject cardTipsKeyValuePrefab;
    public GameObject cardTipsDescPrefab;

    /// <summary>
    /// This scratch buffer is filled by GetCardAtbID. The returned length, not the array size,
    /// bounds the loops below, and both the buffer and the length stay on the instance after the
    /// call.
    /// </summary>
    private int[] baseAtbIDs = new int[5];
    private int baseAtbIDsLength = 0;

    private int[] activeAtbIDs = new int[5];
    private int activeAtbIDsLength = 0;

    public void GenerateTips(UITable cardTipsTable, int _cardID, NeedShowAttr needShowAttr=NeedShowAttr.SHOWATTR_ALL, GenerateType generateType=GenerateType.GENERATETYPE_NORMAL) {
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

        // Only IDs from 1 to 100 pass. The ID is one-based, so ID 7 reads cards[6].
        if (_cardID <= 0 || _cardID > 100) {
            return;
        }

        if (cardTipsTitlePrefab == null || cardTipsKeyValuePrefab == null || cardTipsDescPrefab == null) {
            return;
        }

        // A card at level 0 or below is looked up as level 1, so its attributes can still be
        // listed. The stored level is read again further down to choose format 161 for such cards.
        int cardLevel = ci.cardManager.card.cards[_cardID - 1].cardLevel;
        if (cardLevel <= 0) {
            cardLevel = 1;
        }
        if ((needShowAttr & NeedShowAttr.SHOWATTR_BASIC) != 0) {
            baseAtbIDsLength = ci.cardManager.GetCardAtbID(baseAtbIDs, _cardID, cardLevel, CardManager.CardAttrType.CARDATTRTYPE_BASE);

            if (baseAtbIDsLength > 0) {
                // CardTipsManager.Init sets this table's sorting to None, so rows appear in the
                // order they are added and the title lands above its attribute rows.
                GameObject cardTipsTitle = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsTitlePrefab);
                if (cardTipsTitle != null) {
                    CardTipsTitle cardTipsTitleUI = cardTipsTitle.GetComponent<CardTipsTitle>();
                    if (cardTipsTitleUI != null && cardTipsTitleUI.titleLabel != null) {
                        string titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(163);
                        if (generateType == GenerateType.GENERATETYPE_GRAY || ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0) {
                            titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                        }
                        // The heading string has its NGUI symbols stripped before it goes into the
                        // format, so only the format's own markup styles it.
                        cardTipsTitleUI.titleLabel.text = string.Format(titleFormat, NGUIText.StripSymbols(GCGame.Table.StrDictionary.GetClientDictionaryString(14)));
                    }
                }

                for (int i=0; i<baseAtbIDsLength; ++i) {
                    GameObject cardTipsKeyValue = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsKeyValuePrefab);
                    if (cardTipsKeyValue != null) {
                        CardTipsKeyValue cardTipsKeyValueUI = cardTipsKeyValue.GetComponent<CardTipsKeyValue>();
                        if (cardTipsKeyValueUI != null && cardTipsKeyValueUI.keyLabel != null && cardTipsKeyValueUI.valueLabel != null) {
                            var baseAtb = GCGame.Table.TableManager.GetCardAttrByID(baseAtbIDs[i]);
                            // When the table entry is missing, only the text is skipped. The row
                            // object added above stays in the table with the prefab's default
                            // text.
                            if (baseAtb == null) {
                                continue;
                            }
                            string kvFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(160);
                            if (generateType == GenerateType.GENERATETYPE_GRAY || ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0) {
                                kvFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                            }
                            // A non-zero Cent marks a percentage: a value of 15 shows as "15%".
                            // GetAtbName receives the same flag.
                            string valueFormat = baseAtb.Cent != 0 ? "{0}%" : "{0}";
                            cardTipsKeyValueUI.keyLabel.text = string.Format(kvFormat, GlobalFunction.GetAtbName(baseAtb.AttrID, baseAtb.Cent != 0));
                            // Key and value pass through the same format, so a row is styled
                            // entirely with 160 or entirely with 161.
                            cardTipsKeyValueUI.valueLabel.text = string.Format(kvFormat, string.Format(valueFormat, baseAtb.AttrValue));
                        }
                    }
                }
            }
        }

        if ((needShowAttr & NeedShowAttr.SHOWATTR_ACTIVE) != 0) {
            activeAtbIDsLength = ci.cardManager.GetCardAtbID(activeAtbIDs, _cardID, cardLevel, CardManager.CardAttrType.CARDATTRTYPE_ACTIVE);
            
            if (activeAtbIDsLength > 0) {
                GameObject cardTipsTitle = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsTitlePrefab);
                if (cardTipsTitle != null) {
                    CardTipsTitle cardTipsTitleUI = cardTipsTitle.GetComponent<CardTipsTitle>();
                    if (cardTipsTitleUI != null && cardTipsTitleUI.titleLabel != null) {
                        string titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(163);
                        // Active attributes are judged by IsOnBattle rather than by card level. An
                        // owned card that is not on battle still lists them, but in format 161.
                        if (generateType == GenerateType.GENERATETYPE_GRAY || !ci.cardManager.IsOnBattle(_cardID)) {
                            titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                        }
                        cardTipsTitleUI.titleLabel.text = string.Format(titleFormat, NGUIText.StripSymbols(GCGame.Table.StrDictionary.GetClientDictionaryString(15)));
                    }
                }
                
                for (int i=0; i<activeAtbIDsLength; ++i) {
                    GameObject cardTipsKeyValue = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsKeyValuePrefab);
                    if (cardTipsKeyValue != null) {
                        CardTipsKeyValue cardTipsKeyValueUI = cardTipsKeyValue.GetComponent<CardTipsKeyValue>();
                        if (cardTipsKeyValueUI != null && cardTipsKeyValueUI.keyLabel != null && cardTipsKeyValueUI.valueLabel != null) {
                            var activeAtb = GCGame.Table.TableManager.GetCardAttrByID(activeAtbIDs[i]);
                            if (activeAtb == null) {
                                continue;
                            }
                            string kvFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(160);
                            if (generateType == GenerateType.GENERATETYPE_GRAY || !ci.cardManager.IsOnBattle(_cardID)) {
                                kvFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                            }
                            string valueFormat = activeAtb.Cent != 0 ? "{0}%" : "{0}";
                            cardTipsKeyValueUI.keyLabel.text = string.Format(kvFormat, GlobalFunction.GetAtbName(activeAtb.AttrID, activeAtb.Cent != 0));
                            cardTipsKeyValueUI.valueLabel.text = string.Format(kvFormat, string.Format(valueFormat, activeAtb.AttrValue));
                        }
                    }
                }
            }
        }

        if ((needShowAttr & NeedShowAttr.SHOWATTR_YOKE) != 0) {
            int[] myYokes = ci.cardManager.GetMyYokes(_cardID);
            if (myYokes != null) {
                // The title is added first, so it sits above the rows, but it is filled in after
                // the loop. Its format depends on isOnBattle, which becomes true if any listed
                // yoke is active.
                GameObject cardTipsTitle = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsTitlePrefab);
                bool isOnBattle = false;
                // An empty array still produces a title row with no entries; only a null result
                // skips the whole section.
                for (int i=0; i<myYokes.Length; ++i) {
                    GameObject cardTipsKeyValue = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsKeyValuePrefab);
                    if (cardTipsKeyValue != null) {
                        CardTipsKeyValue cardTipsKeyValueUI = cardTipsKeyValue.GetComponent<CardTipsKeyValue>();
                        if (cardTipsKeyValueUI != null && cardTipsKeyValueUI.keyLabel != null && cardTipsKeyValueUI.valueLabel != null) {
                            var yokeItem = GCGame.Table.TableManager.GetCardYokeByID(myYokes[i]);
                            if (yokeItem == null) {
                                continue;
                            }
                            string kFormat = string.Empty;
                            if (ci.cardManager.IsYokeActive(myYokes[i])) {
                                isOnBattle = true;
                                // Here the yoke name is passed as an argument to dictionary string
                                // 160 or 161, not through string.Format as in the attribute
                                // sections.
                                kFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(160,yokeItem.Name);
                            }
                            else {
                                kFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161,yokeItem.Name);
                            }

                            string vFormat = ci.cardManager.GetCardYokeDesc(myYokes[i]);
                            // The gray path rebuilds both texts from symbol-stripped copies, which
                            // replaces the active or inactive choice made above.
                            if (generateType == GenerateType.GENERATETYPE_GRAY) {
                                kFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161,NGUIText.StripSymbols(yokeItem.Name));
                                vFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161,NGUIText.StripSymbols(ci.cardManager.GetCardYokeDesc(myYokes[i])));
                            }
                            cardTipsKeyValueUI.keyLabel.text = kFormat;
                            cardTipsKeyValueUI.valueLabel.text = vFormat;
                        }
                    }
                }

                if (cardTipsTitle != null) {
                    CardTipsTitle cardTipsTitleUI = cardTipsTitle.GetComponent<CardTipsTitle>();
                    if (cardTipsTitleUI != null && cardTipsTitleUI.titleLabel != null) {
                        string titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(163);
                        if (generateType == GenerateType.GENERATETYPE_GRAY || !isOnBattle) {
                            titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                        }
                        cardTipsTitleUI.titleLabel.text = string.Format(titleFormat, NGUIText.StripSymbols(GCGame.Table.StrDictionary.GetClientDictionaryString(16)));
                    }
                }
            }
        }

        if ((needShowAttr & NeedShowAttr.SHOWATTR_GETWAY) != 0) {
            string getWay = ci.cardManager.GetCardGetWay(_cardID);
            // Only a null get-way string skips this section. An empty string still adds a title
            // and a description row.
            if (getWay != null) {
                GameObject cardTipsTitle = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsTitlePrefab);
                if (cardTipsTitle != null) {
                    CardTipsTitle cardTipsTitleUI = cardTipsTitle.GetComponent<CardTipsTitle>();
                    if (cardTipsTitleUI != null && cardTipsTitleUI.titleLabel != null) {
                        string titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(163);
                        if (generateType == GenerateType.GENERATETYPE_GRAY || ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0) {
                            titleFormat = GCGame.Table.StrDictionary.GetClientDictionaryString(161);
                        }
                        cardTipsTitleUI.titleLabel.text = string.Format(titleFormat, NGUIText.StripSymbols(GCGame.Table.StrDictionary.GetClientDictionaryString(17)));
                    }
                }

                GameObject cardTipsDesc = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsDescPrefab);
                if (cardTipsDesc != null) {
                    CardTipsDesc cardTipsDescUI = cardTipsDesc.GetComponent<CardTipsDesc>();
                    if (cardTipsDescUI != null) {
                        // Unlike the title, the get-way text is passed as an argument to
                        // dictionary string 161 rather than being inserted with string.Format.
                        if (generateType == GenerateType.GENERATETYPE_GRAY || ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0) {
                            getWay = GCGame.Table.StrDictionary.GetClientDictionaryString(161,NGUIText.StripSymbols(getWay));
                        }
                        cardTipsDescUI.descLabel.text = getWay;
                    }
                }
            }
        }

        if ((needShowAttr & NeedShowAttr.SHOWATTR_DESC) != 0) {
            string desc = ci.cardManager.GetCardDesc(_cardID);
            if (desc != null) {
                GameObject cardTipsDesc = NGUITools.AddChild(cardTipsTable.gameObject, cardTipsDescPrefab);
                if (cardTipsDesc != null) {
                    CardTipsDesc cardTipsDescUI = cardTipsDesc.GetComponent<CardTipsDesc>();
                    if (cardTipsDescUI != null) {
                        if (generateType == GenerateType.GENERATETYPE_GRAY || ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0) {
                            // For the gray path, or a card at level 0 or below, the description is
                            // wrapped in a literal colour tag around the stripped text instead of
                            // a dictionary format.
                            desc = string.Format("[b3b3b3]{0}[-]", NGUIText.StripSymbols(desc));
                        }
                        cardTipsDescUI.descLabel.text = desc;
                    }
                }
            }
        }

        // Reposition runs once, after every section has added its rows, so the table lays out all
        // of them together.
        cardTipsTable.Reposition();
    }
}
