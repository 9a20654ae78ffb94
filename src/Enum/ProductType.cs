namespace DrabeZo.Enum
{
	/// <summary>
	/// 产品类型
	/// </summary>
	public enum ProductType
	{
		Original,
		Teacher
	}
}
