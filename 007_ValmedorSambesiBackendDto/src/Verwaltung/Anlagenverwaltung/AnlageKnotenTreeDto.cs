using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

/// <summary>
/// One display entry in the node tree; it nests through Children, so a tree of any depth is built
/// from this type alone.
/// </summary>
public class AnlageKnotenTreeDto : BindableBaseDto
{
    private int _id;
    public int Id
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }

    private EAnlagenKnotenTyp _anlageKnotenTypId;
    public EAnlagenKnotenTyp AnlageKnotenTypId
    {
        get => _anlageKnotenTypId;
        set => SetProperty(ref _anlageKnotenTypId, value);
    }

    /// <summary>
    /// Null when the node carries no plant type.
    /// </summary>
    private EAnlagenTyp? _anlageTypId;
    public EAnlagenTyp? AnlagenTypId
    {
        get => _anlageTypId;
        set => SetProperty(ref _anlageTypId, value);
    }

    /// <summary>
    /// Null when no root plant is assigned.
    /// </summary>
    private int? _rootAnlagenId;
    public int? RootAnlagenId
    {
        get => _rootAnlagenId;
        set => SetProperty(ref _rootAnlagenId, value);
    }

    private string _bezeichnung = string.Empty;
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    /// <summary>
    /// View state for the tree display, not node data.
    /// </summary>
    private bool _isExpanded;
    public bool IsExpanded
    {
        get => _isExpanded;
        set => SetProperty(ref _isExpanded, value);
    }

    private bool _isAksAnlage;
    public bool IsAksAnlage
    {
        get => _isAksAnlage;
        set => SetProperty(ref _isAksAnlage, value);
    }

    /// <summary>
    /// Starts empty, so a leaf node has zero children and never null. Replacing the whole
    /// collection raises a change notice; adding to it raises the collection's own events.
    /// </summary>
    private ObservableCollection<AnlageKnotenTreeDto> _children = new();
    public ObservableCollection<AnlageKnotenTreeDto> Children
    {
        get => _children;
        set
        {
            SetProperty(ref _children, value);
            // Each child knows its parent, so a selected node can be expanded up to the root.
            foreach (var child in value)
            {
                child.Parent = this;
            }
        }
    }

    /// <summary>
    /// The node above this one; null for the root of the loaded tree.
    /// </summary>
    [JsonIgnore]
    public AnlageKnotenTreeDto? Parent { get; set; }

    /// <summary>
    /// Searches this node and all nodes below it; null when no node has the id.
    /// </summary>
    public AnlageKnotenTreeDto? FindByAnlageKnotenId(int anlageKnotenId)
    {
        if (Id == anlageKnotenId)
        {
            return this;
        }

        return Children.Select(child => child.FindByAnlageKnotenId(anlageKnotenId)).FirstOrDefault(found => found != null);
    }
}
