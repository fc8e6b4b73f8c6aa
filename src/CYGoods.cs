using System;
using UnityEngine;

/// <summary>
/// CYGoods.
/// </summary>
[Obsolete("This class is obsolete",true)]
public class CYGoods
{
    /// <summary>
    /// Gets or sets the goods identifier.
    /// </summary>
    /// <value>The goods identifier.</value>
    public string goods_id{ get; set; }

    /// <summary>
    ///  Gets or sets the goods price.
    /// </summary>
    /// <value>The goods price.</value>
    public double goods_price{ get; set; }

    /// <summary>
    /// Gets or sets the goods register identifier.
    /// </summary>
    /// <value>The goods register identifier.</value>
    public string goods_register_id{ get; set; }

    /// <summary>
    /// Gets or sets the goods number.
    /// </summary>
    /// <value>The goods number.</value>
    public string goods_number{ get; set; }

    /// <summary>
    /// Gets or sets the goods icon.
    /// </summary>
    /// <value>The goods icon.</value>
    public string goods_icon{ get; set; }

    /// <summary>
    /// Gets or sets the name of the goods.
    /// </summary>
    /// <value>The name of the goods.</value>
    public string goods_name{ get; set; }

    /// <summary>
    /// Gets or sets the goods describe.
    /// </summary>
    /// <value>The goods describe.</value>
    public string goods_describe{ get; set; }

    /// <summary>
    /// 1级积分，2.月卡  3.基金  4.超级会员
    /// </summary>
    public int type{ get; set; }
}
