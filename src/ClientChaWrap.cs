using EntityModel;
using UnityEngine;
using Nsk;
using Nsk.Game;
using EntityModel.Item;

public partial class ClientChaWrap
{
    
}
