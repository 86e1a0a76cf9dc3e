// Stand-in for DOTween, which no registry serves; only imported.
namespace DG.Tweening;
